/*
 * Voucher row for one supplier and guide on a tour date, with adult, child and baby counts.
 * TotalPax is stored, not computed from those three.
 */
using System;

namespace Renlator.Agency.Data
{
    public class SupplierVoucherReport
    {
       
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public int? Baby { get; set; }
        public int? TotalPax { get; set; }
        public string TourName { get; set; }
        public DateTime? TourDate { get; set; }
        public string SuplierName { get; set; }
        public string GuideName { get; set; }
    }
}
