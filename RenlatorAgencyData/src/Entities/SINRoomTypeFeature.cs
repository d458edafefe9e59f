using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINRoomTypeFeature table of the agency database (DbSet SINRoomTypeFeatures of RenlatorAgencyEntities).
    /// </summary>
    public class SINRoomTypeFeature
    {
    }
}
