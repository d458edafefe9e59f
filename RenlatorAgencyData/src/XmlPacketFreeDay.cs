/*
 * A free-day rule under a packet: a FreeDay count for a BeginDay to EndDay range, each nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlPacketFreeDay
    {
        public int RecId { get; set; }
        public int PacketId { get; set; }
        public short? BeginDay { get; set; }
        public short? EndDay { get; set; }
        public short? FreeDay { get; set; }
    }
}
