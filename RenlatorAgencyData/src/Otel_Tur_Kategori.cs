/*
 * Holds virtual-POS payment rows, the filter for listing them and a collection row.
 * VirtualPaymentDTO is one ticket with guide, hotel, tour, customers, net price and POS amount,
 * plus pending and paid flags. VirtualPaymentFilter gives id and group filters with sale and tour
 * date ranges. CollectReport gives a ticket's amount, currency code and card indicator.
 */
using System;

namespace Renlator.Agency.Data
{
    public class VirtualPaymentDTO
    {
        public int TicketId { get; set; }
        public int Guide { get; set; }
        public int Hotel { get; set; }
        public DateTime SalesDate { get; set; }
        public DateTime TourDate { get; set; }
        public string TourName { get; set; }
        public string Customers { get; set; }
        public double NetPrice { get; set; }
        public int Currency { get; set; }
        public double VirtualPosAmount { get; set; }
        public string VirtualPosContact { get; set; }
        /// <summary>
        /// Pending and Paid are bools here but ints on VirtualPaymentFilter, so the filter can hold
        /// values beyond true and false.
        /// </summary>
        public bool Pending { get; set; }
        public bool Paid { get; set; }
    }

    public class VirtualPaymentFilter
    {
        public int GuideId { get; set; }
        public int HotelId { get; set; }
        public int TourId { get; set; }
        public int GuideGroup { get; set; }
        public int HotelGroup { get; set; }
        public int TourGroup { get; set; }
        public int OperatorId { get; set; }
        public int OperatorGroup { get; set; }
        public int SubRegion { get; set; }
        public int TransferRegion { get; set; }
        public int SubRegionGroup { get; set; }
        public int TransferRegionGroup { get; set; }
        public DateTime SalesBegin { get; set; }
        public DateTime SalesEnd { get; set; }
        public DateTime TourBegin { get; set; }
        public DateTime TourEnd { get; set; }
        public int Pending { get; set; }
        public int Paid { get; set; }
    }

    public class CollectReport
    {
        public int TicketId { get; set; }
        public int IsCreditCard { get; set; }
        public string CurencyCode { get; set; }
        /// <summary>
        /// Amount is nullable, so a collection row may carry no amount.
        /// </summary>
        public double? Amount { get; set; }
    }
}
