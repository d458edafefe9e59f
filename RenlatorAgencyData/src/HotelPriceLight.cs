/*
 * Flat per-stay price record with an _id member and the MongoDB.Bson namespace imported, shaped
 * for storage as a document. It carries hotel, board, room and region texts and ids, adult and
 * child counts with three child age ranges, quota, option and discount values, and a PriceDetails
 * list that the constructor starts empty.
 */
using MongoDB.Bson;
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class HotelPriceLight
    {
        /// <summary>
        /// Typed as object, so it can hold any id value, such as an ObjectId or a string; the
        /// MongoDB driver maps a member named _id to the document id by convention.
        /// </summary>
        public object _id { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// Held as a string rather than a DateTime, so any sorting or comparison on it is by text.
        /// </summary>
        public string StayDate { get; set; }
        public string BoardCode { get; set; }
        public string BoardName { get; set; }
        public string StarCode { get; set; }
        public int ContractId { get; set; }
        public string RoomName { get; set; }
        public string Remark { get; set; }
        public string MainRagionRemark { get; set; }
        public string SubRegionRemark { get; set; }
        public string RegionName { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public string CurrencyRemark { get; set; }
        public double Price { get; set; }
        public HotelPriceLight()
        {
            PriceDetails = new List<HotelPriceDetail>();
        }
        /// <summary>
        /// Three begin/end pairs as plain ints that each read 0 when unset, so a zero bound cannot
        /// be told apart from a missing one.
        /// </summary>
        public int Child1Begin { get; set; }
        public int Child1End { get; set; }
        public int Child2Begin { get; set; }
        public int Child2End { get; set; }
        public int Child3Begin { get; set; }
        public int Child3End { get; set; }
        public int? RoomTypeId { get; set; }
        public int? RegionId { get; set; }
        public int? MainRagionId { get; set; }
        public int? SubregionId { get; set; }
        public int BoardId { get; set; }
        public int HotelId { get; set; }
        public string RemainderQuota { get; set; }
        public int SaleType { get; set; }
        public byte? MinStayDay { get; set; }
        public int OptionDay { get; set; }
        public DateTime? OptionDate { get; set; }
        public int StayDay { get; set; }
        public bool AviableHotel { get; set; }
        public double Discount { get; set; }
        public List<HotelPriceDetail> PriceDetails { get; set; }
    }
}
