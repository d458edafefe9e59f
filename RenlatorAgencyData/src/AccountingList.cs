/*
 * Plain data holder for one accounting-list row: an integer key, text codes and a currency code,
 * nullable byte values, and nullable double amounts in two parallel sets, with no logic of its
 * own.
 */
using System;

namespace Renlator.Agency.Data
{
    public class AccountingList
    {
        public int RecId { get; set; }
        public string Code { get; set; }
        public Byte? Status { get; set; }
        public Byte? Type { get; set; }
        public string Company { get; set; }
        public string AmountCompany { get; set; }
        public string Curr { get; set; }
        public double? Credit { get; set; }
        public double? Debit { get; set; }
        /// <summary>
        /// Balance is not computed from Credit and Debit here, and CurrBalance is not computed from
        /// CurrCredit and CurrDebit, so whoever fills the row must set all of them.
        /// </summary>
        public double? CurrCredit { get; set; }
        public double? CurrDebit { get; set; }    
        public double? Balance { get; set; }    
        public double? CurrBalance { get; set; }
        public string SecCode { get; set; }
        public Byte? AccountingVat { get; set; }
        public Byte? Deleted { get; set; }
        public Byte? MainAccId { get; set; }
        public string AccountingCode { get; set; }
        public Byte? AccountingId { get; set; }
    }


}
