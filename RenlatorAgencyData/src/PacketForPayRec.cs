/*
 * Holds a payment date, a pay percent, an optional reservation detail ID and a hotel code.
 */
using System;

namespace Renlator.Agency.Data
{
    public class PacketForPayRec
    {
        public DateTime? PayDate { get; set; }

        public double PayPercent { get; set; }

        public int? ResDetailId { get; set; }

        public string HotelCode { get; set; }
    }
}
