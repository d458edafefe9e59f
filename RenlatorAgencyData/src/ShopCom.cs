/*
 * A flat, mutable record for one shop sale entry. It combines nullable ids and dates with the
 * non-nullable RecId, CommissionRate and ProductAmount. It also holds string names and codes for
 * the guide, driver, shop, product, tour and region, and the class has no logic.
 */
using System;

namespace Renlator.Agency.Data
{
    public class ShopCom
    {
        public Nullable<int> ChiefGuide { get; set; }
        public Nullable<int> SellType { get; set; }
        public int RecId { get; set; }
        /// <summary>
        /// CommissionRate is a double, ProductAmount is a decimal and Amount is a decimal?.
        /// Arithmetic across them needs explicit casts, and an unset rate reads 0.
        /// </summary>
        public double CommissionRate { get; set; }
        public string Remark { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public Nullable<DateTime> BirthDate { get; set; }
        public decimal ProductAmount { get; set; }
        public Nullable<int> OperatorId { get; set; }
        /// <summary>
        /// BonusAmount and BonusRate are nullable doubles, so a missing bonus reads null, not zero.
        /// </summary>
        public Nullable<double> BonusAmount { get; set; }
        public Nullable<double> BonusRate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string HotelName { get; set; }
        public Nullable<int> Type { get; set; }
        public string GuideCode { get; set; }
        public string GuideName { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string ProductName { get; set; }
        public string CurencyCode { get; set; }
        public string ShopCode { get; set; }
        public string ShopName { get; set; }
        public Nullable<System.DateTime> ShopDate { get; set; }
        /// <summary>
        /// ShopDate is a nullable DateTime but ShopTime is a string, so the time is neither parsed
        /// nor validated here.
        /// </summary>
        public string ShopTime { get; set; }
        public string TourName { get; set; }
        public string TourCode { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public Nullable<System.DateTime> TourDate { get; set; }
        public Nullable<System.DateTime> CollectDate { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public string GuideType { get; set; }
        public string Country { get; set; }
    }
}
