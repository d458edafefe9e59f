/*
 * A day rule under a packet, with an optional day number and an optional begin-to-end day range,
 * all nullable shorts.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlPacketDay
    {
        public int RecId { get; set; }
        public int PacketId { get; set; }
        public short? DayNumber { get; set; }
        public short? BeginDay { get; set; }
        public short? EndDay { get; set; }
    }
}
