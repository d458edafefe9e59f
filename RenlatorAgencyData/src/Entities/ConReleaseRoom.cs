using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ConReleaseRoom table of the agency database (DbSet ConReleaseRooms of RenlatorAgencyEntities).
    /// </summary>
    public class ConReleaseRoom
    {
        public int RecId { get; set; }
        public int? ReleaseId { get; set; }
        public int? RoomTypeId { get; set; }
    }
}
