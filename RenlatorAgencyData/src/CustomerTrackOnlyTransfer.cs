/*
 * Holds one only-transfer record linked to a customer. It has a voucher and operator, then
 * matching arrival and departure blocks. Each block has transfer and free-transfer bytes, a date,
 * a service type and from/to places.
 */
using System;

namespace Renlator.Agency.Data
{
    public class CustomerTrackOnlyTransfer
    {
        public int OnlyTransferId { get; set; }
        public string Voucher { get; set; }
        public string OperatorName { get; set; }
        /// <summary>
        /// The transfer flags are nullable bytes, so a record can show "not set" apart from zero.
        /// </summary>
        public byte? ArrTransfer { get; set; }
        public byte? ArrFreeTransfer { get; set; }
        public DateTime? ArrTransferDate { get; set; }
        public string ArrServiceType { get; set; }
        public string ArrFrom { get; set; }
        public string ArrTo { get; set; }
        public byte? DepTransfer { get; set; }
        public byte? DepFreeTransfer { get; set; }
        public DateTime? DepTransferDate { get; set; }
        public string DepServiceType { get; set; }
        public string DepFrom { get; set; }
        public string DepTo { get; set; }
    }
}
