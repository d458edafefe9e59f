/*
 * Holds one row pairing reservation ids with a packet, pay date and percentages, an amount and
 * currency code, voucher, BuySale flag, and hotel and operator codes and names.
 */
namespace Renlator.Agency.Data
{
    public class ResInvoiceEbControl
    {
        public int RdRecId { get; set; }
        public int RecId { get; set; }
        public int packetId { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        /// <summary>
        /// gelen and odenecek are decimal while the other amounts are nullable double, so combining
        /// them in arithmetic needs an explicit cast.
        /// </summary>
        public decimal gelen { get; set; }
        public string PacketName { get; set; }
        public double? PacketPercent { get; set; }
        public System.DateTime? PayDate { get; set; }
        public double? PayPercent { get; set; }
        public string CurencyCode { get; set; }
        public double? Amount { get; set; }
        public string Voucher { get; set; }
        public byte? BuySale { get; set; }
        public double? odeme { get; set; }
        public decimal odenecek { get; set; }
        /// <summary>
        /// odemetarihi is a nullable int rather than a DateTime.
        /// </summary>
        public int? odemetarihi { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
    }
}
