/*
 * One invoice line for a stay, carrying hotel, room, board, voucher and transfer text. Up to three
 * bank blocks are held as flat properties, alongside a separate Banks list. Two read-only
 * properties build display text: Accomodation formats the stay dates and night count, and
 * AccomodationType maps AccomodationId into the _accomodations codes.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class WebInvoiceBodyInfo
    {
        public int RecId { get; set; }

        public string HotelName { get; set; }

        /// <summary>
        /// ToShortDateString follows the current culture's date format. Nights come from
        /// TimeSpan.Days, which drops partial days: a checkin at 14:00 and a checkout three
        /// calendar days later at 10:00 give 2 days 20 hours, shown as 2 Night(s).
        /// </summary>
        public string Accomodation {
            get {
                return $"{CheckinDate.ToShortDateString()}-{CheckoutDate.ToShortDateString()}({(CheckoutDate - CheckinDate).Days} Night(s))";
            }
        }        

        public DateTime CheckinDate { get; set; }

        public DateTime CheckoutDate { get; set; }

        public byte AccomodationId { get; set; }

        /// <summary>
        /// AccomodationId is 1-based: 1 gives SNG, 4 gives QDLP and 10 gives 10ADL, while 0 or
        /// anything above 10 throws IndexOutOfRangeException.
        /// </summary>
        public string AccomodationType
        {
            get
            {
                return _accomodations[AccomodationId - 1];
            }
        }

        public string RoomType { get; set; }

        public string Board { get; set; }

        public short CardNumber { get; set; }

        public string TourOperator { get; set; }

        public string VoucherNo { get; set; }

        public string ArrivalTransfer { get; set; }

        public string DepartureTransfer { get; set; }
        
        public int InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }
        public string BankCode { get; set; }

        public string BankName { get; set; }

        public string BankAccountNumber { get; set; }

        public string BankIban { get; set; }

        public string BankSwiftCode { get; set; }

        public string BankBranch { get; set; }

        public string BankIban2 { get; set; }

        public string BankCode2 { get; set; }

        public string BankName2 { get; set; }

        public string BankAccountNumber2 { get; set; }

        public string BankSwiftCode2 { get; set; }

        public string BankBranch2 { get; set; }

        public string BankIban3 { get; set; }

        public string BankCode3 { get; set; }

        public string BankName3 { get; set; }

        public string BankAccountNumber3 { get; set; }

        public string BankSwiftCode3 { get; set; }

        public string BankBranch3 { get; set; }

        public List<WebBankInfo> Banks { get; set; }
        
        public int OperatorId { get; set; }

        public string Address { get; set; }

        private string[] _accomodations =
        {
           "SNG",
           "DBL",
           "TRP",
           "QDLP",
           "5ADL",
           "6ADL",
           "7ADL",
           "8ADL",
           "9ADL",
           "10ADL"
        };
    }
}
