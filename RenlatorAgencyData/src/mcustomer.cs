/*
 * Customer row with upper-case field names. It holds an id, voucher, name, passport data, age,
 * country, stay dates and a package id, and all of its dates and most of its numbers are nullable.
 */
using System;

namespace Renlator.Agency.Data
{
    public class mcustomer
    {
        public int RECID { get; set; }
        public string VOUCHER { get; set; }
        public string TITLER { get; set; }
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        /// <summary>
        /// The dates are nullable, so a customer with no known birth, stay or passport expiry date
        /// carries null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DOGUMTARIH { get; set; }
        public string PASSNO { get; set; }
        public string PASSSERI { get; set; }
        public int? YAS { get; set; }
        public string ULKE { get; set; }
        public DateTime? CIN { get; set; }
        public DateTime? COUT { get; set; }
        public int? PAKETID { get; set; }
        public DateTime? PASEXPRDATE { get; set; }
        public int? a { get; set; }
        public int? c { get; set; }
        public int? b { get; set; }
    }
}
