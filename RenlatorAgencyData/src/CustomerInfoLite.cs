/*
 * Holds one customer's identity, passport data, age, stay dates, two transfer prices with their
 * currency ids, flight ids and transfer types as settable properties with no logic. Every
 * value-type field other than RecId is Nullable, so null marks a value that was never set and is
 * distinct from zero.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerInfoLite
    {
        public int RecId { get; set; }
        public string Voucher { get; set; }
        public string Titler { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string TcNo { get; set; }
        public Nullable<int> Country { get; set; }
        public string PassNo { get; set; }
        public string PassSerialNo { get; set; }
        public Nullable<byte> Age { get; set; }
        public Nullable<DateTime> BirthDate { get; set; }
        public Nullable<DateTime> CheckinDate { get; set; }
        public Nullable<DateTime> CheckOutDate { get; set; }
        /// <summary>
        /// TransferPrice and DepTransferPrice carry no currency themselves; CurrId and DepCurrId
        /// are separate nullable ints that must be read and written alongside them.
        /// </summary>
        public Nullable<double> TransferPrice { get; set; }
        public Nullable<int> CurrId { get; set; }
        public Nullable<double> DepTransferPrice { get; set; }
        public Nullable<int> DepCurrId { get; set; }
        public Nullable<int> TrgFlightId { get; set; }
        public Nullable<int> SrcFlightId { get; set; }
        public Nullable<int> SrcTransferType { get; set; }
        public Nullable<int> TrgTransferType { get; set; }
    }
}
