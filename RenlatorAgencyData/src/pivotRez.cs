/*
 * Carries a row keyed by RecId with an optional ResDetailId. It holds amounts, each paired with a
 * currency string, stay dates, operator and hotel codes and names, overall guest counts, separate
 * arrival and departure counts with their pax totals, and buy and sale hotel names. It only stores
 * values.
 */
using System;

namespace Renlator.Agency.Data
{
    public class pivotRez
    {
        public string Tipi { get; set; }
        public int RecId { get; set; }
        public int? ResDetailId { get; set; }

        /// <summary>
        /// The amounts are non-nullable doubles, so unset values read 0. Transfer is stored
        /// alongside ArrTransfer and DeppTransfer, and nothing here keeps it equal to their sum.
        /// </summary>
        public double Konaklama { get; set; }
        public string CurencyCode { get; set; }
        public double Transfer { get; set; }
        public double ArrTransfer { get; set; }
        public double DeppTransfer { get; set; }
        public string ArrTransferCurr { get; set; }
        public string DeppTransferCurr { get; set; }
        public string TransferCurr { get; set; }
        public double Extra { get; set; }
        public string ExtraCurr { get; set; }
        public double OtelExtra { get; set; }
        public string OtelExtraCurr { get; set; }
        public double AccDiscount { get; set; }
        public string AccDiscountCurr { get; set; }
        public double TrfDiscount { get; set; }
        public string TrfDiscountCurr { get; set; }
        public double Handling { get; set; }
        public string HandlingCurr { get; set; }
        public DateTime? CheckinDate { get; set; }
        public DateTime? CheckOutDate { get; set; }

        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string HotelName { get; set; }
        public string HotelCode { get; set; }

        public short? Adult { get; set; }
        public short? Child { get; set; }
        public short? Baby { get; set; }

        /// <summary>
        /// Arrival and departure counts are nullable ints, unlike the short counts above. ArrPax
        /// and DeppPax are stored values, not summed from these counts.
        /// </summary>
        public int? ArrAdult { get; set; }
        public int? ArrChild { get; set; }
        public int? ArrBaby { get; set; }
        public int? DeppAdult { get; set; }
        public int? DeppChild { get; set; }
        public int? DeppBaby { get; set; }

        public int? DeppPax { get; set; }
        public int? ArrPax { get; set; }

        /// <summary>
        /// The buy and sale hotel fields sit beside HotelName and HotelCode with no rule relating
        /// them.
        /// </summary>
        public string BuyHotelName { get; set; }
        public string BuyHotelCode { get; set; }
        public string SaleHotelName { get; set; }
        public string SaleHotelCode { get; set; }
    }
}
