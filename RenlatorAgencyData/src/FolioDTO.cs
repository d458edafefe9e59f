/*
 * Holds one folio line's amounts for a given day and date. The money fields are decimal, but
 * VatRatio is an int, so it cannot hold a fractional ratio.
 */
using System;

namespace Renlator.Agency.Data
{
    public class FolioDTO
    {
        public int RecId { get; set; }
        public int RefId { get; set; }
        public int Day { get; set; }
        public DateTime Date { get; set; }
        public decimal NetAmount { get; set; }
        public decimal Amount { get; set; }
        public decimal ChildNetAmount { get; set; }
        public decimal Rate { get; set; }
        public decimal Discount { get; set; }
        public string CurrencyCode { get; set; }
        public int VatRatio { get; set; }
    }
}
