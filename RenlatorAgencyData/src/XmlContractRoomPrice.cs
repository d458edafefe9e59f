/*
 * One price cell keyed by accommodation type id and contract period id; each price figure is
 * nullable, so an absent one stays distinct from zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Renlator.Agency.Data
{
    public class XmlContractRoomPrice
    {
        public int RecId { get; set; }
        public int AccommodationTypeId { get; set; }
        public int ContractPeriodId { get; set; }
        public double? Multiplier { get; set; }
        public double? Value { get; set; }
        public double? RoomPrice { get; set; }
        public double? ChildPrice { get; set; }
    }
}
