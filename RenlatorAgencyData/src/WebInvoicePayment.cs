/*
 * Payment schedule entries and per-currency totals for an invoice.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebInvoicePayment
    {
        public string Title { get; set; }
        public double? PaymentPercent { get; set; }
        public DateTime? PaymentDate { get; set; }
        public double? PaymentAmount { get; set; }
        public string Currency { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
    }

    public class WebInvoicePaymentTotal
    {
        public string Currency { get; set; }
        public double? AccommodationPrice { get; set; }
        public double? TransferPrice { get; set; }
        public double? ExtraPrice { get; set; }
        /// <summary>
        /// Sums five parts, counting null as 0 and adding discounts as stored, so a discount lowers
        /// the total only when held as a negative value. For example, 100 + 20 + null + (-10) +
        /// null gives 110. HandingFeePrice is not included, and the result is never null.
        /// </summary>
        public double? PaymentTotal { get { return AccommodationPrice.GetValueOrDefault() + TransferPrice.GetValueOrDefault() + ExtraPrice.GetValueOrDefault() + AccommodationDiscount.GetValueOrDefault() + TransferDiscount.GetValueOrDefault(); } }
        public double? AccommodationDiscount { get; set; }
        public double? TransferDiscount { get; set; }
        public double? HandingFeePrice { get; set; }
    }
}
