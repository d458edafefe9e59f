/*
 * Defines the price of one tour, keyed by tour, sub-region, operator and hotel, with an optional
 * supplier. It holds sale and tour date windows and a currency. It has prices for adult, two child
 * bands and baby, each band with an age range, plus packet and price-type fields, a ticket remark
 * and the shops tied to the tour. The constructor starts Shops as an empty list, so shops can be
 * added at once. FenriroTourShop gives each shop an id, a name and a begin and end date.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class FenriroTourPriceModel
    {
        public FenriroTourPriceModel()
        {
            Shops = new List<FenriroTourShop>();
        }
        public int TourId { get; set; }
        public int SubRegionId { get; set; }
        public int OperatorId { get; set; }
        public int HotelId { get; set; }
        /// <summary>
        /// SupplierId is nullable, and SupplierName is a separate string that is set on its own.
        /// </summary>
        public int? SupplierId { get; set; }
        public string TourName { get; set; }
        public DateTime? SaleBegin { get; set; }
        public DateTime? SaleEnd { get; set; }
        public DateTime? TourBegin { get; set; }
        public DateTime? TourEnd { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Prices are non-nullable doubles, so an unset band reads as 0 and cannot be told apart
        /// from a zero price.
        /// </summary>
        public double AdultPrice { get; set; }
        public double ChildPrice { get; set; }
        public double Child2Price { get; set; }
        public double BabyPrice { get; set; }
        /// <summary>
        /// Each age band is a begin/end pair of ints, and nothing here checks their order or
        /// overlap between bands.
        /// </summary>
        public int ChildAgeBegin { get; set; }
        public int ChildAgeEnd { get; set; }
        public int Child2AgeBegin { get; set; }
        public int Child2AgeEnd { get; set; }
        public int BabyAgeBegin { get; set; }
        public int BabyAgeEnd { get; set; }
        public int PacketId { get; set; }
        public string PacketCode { get; set; }
        public int PriceType { get; set; }
        public string TicketRemark { get; set; }
        public List<FenriroTourShop> Shops { get; set; }
        public string SupplierName { get; set; }
    }
    public class FenriroTourShop
    {
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
