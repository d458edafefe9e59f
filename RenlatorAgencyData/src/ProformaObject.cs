/*
 * Serves as both a proforma line and its container. A row carries guest, room, stay and charge
 * fields, and the HotelTotals and ProCustomers lists can hold further ProformaObject rows of the
 * same type.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class ProformaObject
    {
        public int? RecId { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        public string Name { get; set; }
        public string Voucher { get; set; }
        public byte? Age { get; set; }
        public DateTime? BirthDate { get; set; }
        public string Tipi { get; set; }
        public string Oda { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }
        public short? RoomNumber { get; set; }
        public int? Gun { get; set; }
        public string BoardCode { get; set; }
        public double? Konaklama { get; set; }
        public double? Extra { get; set; }
        /// <summary>
        /// Extra, ArrTransfer, DeppTransfer, HotelExtra and HandlingFee each have a matching
        /// currency string. These amounts can therefore be in different currencies and are not
        /// summed here.
        /// </summary>
        public double? ArrTransfer { get; set; }
        public double? DeppTransfer { get; set; }
        public double? HotelExtra { get; set; }
        public double? HandlingFee { get; set; }
        /// <summary>
        /// TotalString is text, not a number. The class computes no total from the amounts.
        /// </summary>
        public string TotalString { get; set; }
        public string ExtraCurr { get; set; }
        public string ArrTransferCurr { get; set; }
        public string DeppTransferCurr { get; set; }
        public string HotelExtraCurr { get; set; }
        public string HandlingFeeCurr { get; set; }
        public string CurencyCode { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both are null until assigned, including on nested
        /// rows.
        /// </summary>
        public List<ProformaObject> HotelTotals { get; set; }
        public List<ProformaObject> ProCustomers { get; set; }

    }
}
