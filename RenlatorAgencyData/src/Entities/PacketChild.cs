using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PacketChild table of the agency database (DbSet PacketChilds of RenlatorAgencyEntities).
    /// </summary>
    public class PacketChild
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
