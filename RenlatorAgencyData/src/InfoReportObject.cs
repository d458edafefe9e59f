/*
 * Transfer shapes for guide info work and mobile sales. InfoReportObject is one reservation row
 * with nullable flags and dates, pax counts, and flight and transfer details. Its InfoHotel list
 * holds more rows of the same type, so rows can nest. InfoUpdateObject carries the fields to
 * record info or attendance for one reservation. mobileupdateobject carries a sale sent from a
 * mobile client: guide, hotel, tour and price fields, its customers as mcustomer rows, and its
 * payments as MobileCollect entries.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class InfoReportObject
    {
        /// <summary>
        /// Selected and IsInfo are nullable, so null is a third state that is distinct from false.
        /// </summary>
        public bool? Selected { get; set; }
        public bool? IsInfo { get; set; }
        public string Voucher { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string CountryName { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public string HotelName { get; set; }
        public string OperatorName { get; set; }
        public DateTime? SrcTransferDate { get; set; }
        public int? RecId { get; set; }
        public int ResId { get; set; }
        public string GuideName { get; set; }
        public string GuideCode { get; set; }
        public DateTime? InfoTime { get; set; }
        public string Remark { get; set; }
        public string FlightCode { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public string FromTo { get; set; }
        public string Region { get; set; }
        public string TransferRegion { get; set; }
        public string FlightTime { get; set; }
        public string TransferGuideCode { get; set; }
        public string TransferGuideName { get; set; }
        /// <summary>
        /// The nested rows are of this same type. The list is not created here, so it stays null
        /// until it is assigned.
        /// </summary>
        public List<InfoReportObject> InfoHotel { get; set; }
        public bool Locked { get; set; }

        public string TransferType { get; set; }
        public bool? IsCame { get; set; }

        public int ArrivalNummer { get; set; }
        public int LineNummer { get; set; }
    }

    public class InfoUpdateObject
    {
        /// <summary>
        /// TransferDate is nullable but InfoTime is not, so an InfoTime that is never set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? TransferDate { get; set; }
        public bool IsInfo { get; set; }
        public int GuideId { get; set; }
        public int ResId { get; set; }
        public DateTime InfoTime { get; set; }
        public string Remark { get; set; }
        public int RecId { get; set; }
        public int type { get; set; }
        public bool IsCame { get; set; }
    }

    public class mobileupdateobject
    {
        /// <summary>
        /// Only Collects is created here. The customers list has no initializer and stays null
        /// until it is assigned.
        /// </summary>
        public mobileupdateobject()
        {
            Collects = new List<MobileCollect>();
        }
        public int GuideId { get; set; }
        public int HotelId { get; set; }
        public string HotelTime { get; set; }
        public int OperatorId { get; set; }
        public string Remark { get; set; }
        public string Room { get; set; }
        public int TourDateId { get; set; }
        /// <summary>
        /// The discount fields and ManuelPrice are nullable, so a value that was not sent stays
        /// null and can be told apart from zero.
        /// </summary>
        public double? Discount { get; set; }
        public double? DiscountPlus { get; set; }
        public double? DiscountProsent { get; set; }
        public double? ManuelPrice { get; set; }        
        public int type { get; set; }
        public short CollectType { get; set; }
        public int MeetingPlaceId { get; set; }
        public string TourChargeId { get; set; }
        public string TourShopId { get; set; }
        public string TourPacketId { get; set; }        
        public int? ManuelTicketNo { get; set; }
        public string lang { get; set; }
        public string CollectCurrency { get; set; }
        public string RecieptNo { get; set; }
        public List<mcustomer> customers { get; set; }
        public bool PastSale { get; set; }
        public int SourceId { get; set; }
        public string TicketSerial { get; set; }
        public int MobileId { get; set; }

        public int? PrintCount { get; set; }
        public DateTime? SaleDate { get; set; }
        public int? SaleType { get; set; }
        public string SlipNo { get; set; }
        public double? SlipAmount { get; set; }
        public string VirtualPosContact { get; set; }
        public double? VirtualPosAmount { get; set; }
        public string TourName { get; set; }
        /// <summary>
        /// TourDate is non-nullable, unlike SaleDate, so it holds DateTime.MinValue when it is not
        /// set.
        /// </summary>
        public DateTime TourDate { get; set; }

        public List<MobileCollect> Collects { get; set; }
        public string IdString { get; set; }
    }

    /// <summary>
    /// One payment line: an amount and a rate, with the currency given both by code and by id.
    /// </summary>
    public class MobileCollect
    {
        public string CurrencyCode { get; set; }
        public double Amount { get; set; }
        public double Rate { get; set; }
        public int CurrencyId { get; set; }
    }
}
