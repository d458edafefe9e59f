/*
 * A summary of one package booking: dates, operator, guest counts, voucher, prices, currency and
 * lead name.
 */
using System;

namespace Renlator.Agency.Data
{
    public class PackageReservation
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public int OperatorId { get; set; }
        public int Adult { get; set; }
        public int Child { get; set; }
        public int Id { get; set; }
        public string Voucher { get; set; }
        public double? PackagePrice { get; set; }
        public double? ComissionPrice { get; set; }
        public DateTime? RecordDate { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Missing prices count as zero: a package price of 500 with no commission gives 500, and a
        /// null package price with a commission of 50 gives -50.
        /// </summary>
        public double NetPrice => PackagePrice.GetValueOrDefault() - ComissionPrice.GetValueOrDefault();
        public string LeaderName { get; set; }
    }
}
