/*
 * Amounts tied to a voucher and room order. Amount, CurrencyAmount and LocalAmount sit beside a
 * Rate, all nullable, and nothing here computes one from another.
 */
namespace Renlator.Agency.Data
{
    public class WebInvoiceControl
    {
        public int RecId { get; set; }

        public int? DetailId { get; set; }

        public int? CurrencyId { get; set; }

        public double? Amount { get; set; }

        public short? RoomOrder { get; set; }

        public double? CurrencyAmount { get; set; }

        public double? LocalAmount { get; set; }

        public string VoucherNo { get; set; }

        public double? Rate { get; set; }
    }
}
