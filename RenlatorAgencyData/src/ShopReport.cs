/*
 * Report row for shop sales by tour date, with amount, pax and currency code, plus a second group
 * made of Pcurr, Pname and PAmount.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShopReport
    {
        public int? ShopId { get; set; }
        public int? TourDateId { get; set; }
        public string ShopName { get; set; }
        public string RegionName { get; set; }
        public string TourName { get; set; }
        public DateTime? TourDate { get; set; }
        public double? Amount { get; set; }
        public int? Pax { get; set; }
        public string CurencyCode { get; set; }

        public string Pcurr { get; set; }
        public string Pname { get; set; }
        /// <summary>
        /// PAmount and Amount are separate double? values, so either can be null without the other.
        /// </summary>
        public double? PAmount { get; set; }
    }
}
