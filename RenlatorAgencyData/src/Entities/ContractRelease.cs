using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ContractRelease table of the agency database (DbSet ContractReleases of RenlatorAgencyEntities).
    /// </summary>
    public class ContractRelease
    {
        public DateTime? BeginDate { get; set; }
        public List<ConReleaseRoom> ConReleaseRooms { get; set; } = new List<ConReleaseRoom>();
        public byte? DayNumber { get; set; }
        public DateTime? EndDate { get; set; }
        public int RecId { get; set; }
        public string RoomRemark { get; set; }
    }
}
