/*
 * One SPO price cell keyed by packet accommodation type id and packet period id; each price figure
 * is nullable, so an absent one stays distinct from zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlSpoRoomPrice
    {
        public int RecId { get; set; }
        public int PacketAccommodationTypeId { get; set; }
        public int PacketPeriodId { get; set; }
        public double? Multiplier { get; set; }
        public double? Value { get; set; }
        public double? RoomPrice { get; set; }
        public double? ChildPrice { get; set; }
    }
}
