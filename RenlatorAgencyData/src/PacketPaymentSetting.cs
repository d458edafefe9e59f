/*
 * Pairs a Field name with a numeric Value and an optional date in Value2, keyed by RecId.
 */
using System;

namespace Renlator.Agency.Data
{
    public class PacketPaymentSetting
    {
        public int RecId { get; set; }
        public double Value { get; set; }
        public string Field { get; set; }
        public DateTime? Value2 { get; set; }
    }
}
