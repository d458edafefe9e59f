/*
 * Holds six per-child values, a ChildAgeBegin to ChildAgeEnd range and a price. Every member is
 * nullable, so an unset value reads as null.
 */
namespace Renlator.Agency.Data
{
    public class IntPacketChilds
    {
        public double? Child1 { get; set; }
        public double? Child2 { get; set; }
        public double? Child3 { get; set; }
        public double? Child4 { get; set; }
        public double? Child5 { get; set; }
        public double? Child6 { get; set; }
        public short? ChildAgeBegin { get; set; }
        public short? ChildAgeEnd { get; set; }
        public double? Price { get; set; }
    }
}
