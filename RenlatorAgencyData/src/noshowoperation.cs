/*
 * Carries one no-show ticket as flat, mostly nullable fields for counts, prices, codes, names and
 * dates, plus a TicketCustomer list.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// A no-show ticket with its customers; TicketCustomerList starts empty so it is never null
    /// after construction.
    /// </summary>
    public class noshowoperation
    {
        public noshowoperation()
        {
            TicketCustomerList = new List<TicketCustomer>();
        }
        /// <summary>
        /// RecId is the only non-nullable number here, so an unset value reads as zero.
        /// </summary>
        public int RecId { get; set; }
        /// <summary>
        /// Adult, Child, Baby and Free are nullable, so null means no count was given, which
        /// differs from zero.
        /// </summary>
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        /// <summary>
        /// Prices and discounts are nullable doubles; null is not the same as a zero amount.
        /// </summary>
        public double? NetPrice { get; set; }
        public double? TourPrice { get; set; }
        public double? Discount { get; set; }
        public double? DiscountPlus { get; set; }
        /// <summary>
        /// Code1 to Code3 are kept as given.
        /// </summary>
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string CurencyCode { get; set; }
        public int? Free { get; set; }
        public string Remark { get; set; }
        public string Remark2 { get; set; }
        public int? TicketNo { get; set; }
        public string Serial { get; set; }
        public string Voucher { get; set; }
        public DateTime? SalesDate { get; set; }
        public DateTime? TourDate { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        public string TourName { get; set; }
        public string Region { get; set; }
        public string Suppliers { get; set; }
        public string Shops { get; set; }
        /// <summary>
        /// Customers is one string kept apart from TicketCustomerList; nothing here fills either
        /// from the other.
        /// </summary>
        public string Customers { get; set; }
        public string Packets { get; set; }
        /// <summary>
        /// NoShowType is a nullable byte, so it holds 0 to 255 or null.
        /// </summary>
        public byte? NoShowType { get; set; }
        public List<TicketCustomer> TicketCustomerList { get; set; }
    }
}
