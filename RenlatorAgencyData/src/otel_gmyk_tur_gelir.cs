/*
 * Holds a tour revenue query and a revenue row with tour and currency. The row carries revenue,
 * cost, transfer and commission amounts as decimals, with adult, child and baby counts. The
 * request gives tour and sale date ranges, id filters and two bool flags.
 */
using System;

namespace Renlator.Agency.Data
{
    public class TourRevenueObject
    {
        public string TourCode { get; set; }
        public string TourName { get; set; }
        public string CurrencyCode { get; set; }
        public decimal Revenue { get; set; }
        public decimal TotalCost { get; set; }
        /// <summary>
        /// NetRevenue, TotalCost, NetRatio and CostPerPerson are stored as given, and nothing here
        /// derives them from the other amounts.
        /// </summary>
        public decimal NetRevenue { get; set; }
        public decimal Cost { get; set; }
        public decimal TransferCost { get; set; }
        public decimal Commission { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Baby { get; set; }
        public decimal NetRatio { get; set; }
        public decimal TransferExtraCost { get; set; }
        public decimal CostPerPerson { get; set; }
    }

    public class TourRevenueRequest
    {
        public DateTime TourBegin { get; set; }
        public DateTime TourEnd { get; set; }
        public DateTime SaleBegin { get; set; }
        public DateTime SaleEnd { get; set; }
        public int TourId { get; set; }
        public int HotelId { get; set; }
        public int GuideId { get; set; }
        public int CurrencyId { get; set; }
        public int RegionId { get; set; }
        public int TourGroupId { get; set; }
        public int GuideGroupId { get; set; }
        public int HotelGroupId { get; set; }
        /// <summary>
        /// IsChecked and FreeTourIsChecked are plain bools, so unset ones read as false.
        /// </summary>
        public bool IsChecked { get; set; }
        public bool FreeTourIsChecked { get; set; }
        public int SaleRegionId { get; set; }
        public int ShefGuideId { get; set; }
    }
}
