/*
 * Carries a summary row with operator code, name and group, amounts with currency strings,
 * parallel amounts whose names end in Yerel or Local, a check-in date, three counts and an
 * optional list of InvoiceTotalTable totals. It only stores values.
 */
namespace Renlator.Agency.Data
{
    public class InvoiceIcmal
    {
        public double? FaturaFarki { get; set; }
        public string FaturaFarkiCurr { get; set; }
        public double? KonaklamaIndirim { get; set; }
        public string KonaklamaIndirimCurr { get; set; }
        public string ExtraCurr { get; set; }
        public string PacketCurr { get; set; }
        public string TransferCurr { get; set; }
        public string HandlingCurr { get; set; }
        public double? Handling { get; set; }
        public string TourPacketCurr { get; set; }
        public double? TourPacket { get; set; }
        public double? TourPacketLocal { get; set; }
        public System.DateTime? CiDate { get; set; }
        public string Tip { get; set; }
        /// <summary>
        /// Left null until assigned, so callers must null-check before enumerating.
        /// </summary>
        public System.Collections.Generic.List<InvoiceTotalTable> Totals { get; set; }
        public string OperatorCode { get; set; }
        public string GroupName { get; set; }
        public string OperatorName { get; set; }
        /// <summary>
        /// Every amount here is a nullable double, so null and zero are distinct. No member ties an
        /// amount to its currency string, so callers pair them by name.
        /// </summary>
        public double? Konaklama { get; set; }
        public double? Transfer { get; set; }
        public double? Paket { get; set; }
        public double? OtelExtra { get; set; }
        public double? KonaklamaYerel { get; set; }
        public double? TransferYerel { get; set; }
        public double? PaketYerel { get; set; }
        public double? OtelExtraYerel { get; set; }
        public string CurencyCode { get; set; }
        public int? Yet { get; set; }
        public int? Coc { get; set; }
        public int? Beb { get; set; }
    }
}
