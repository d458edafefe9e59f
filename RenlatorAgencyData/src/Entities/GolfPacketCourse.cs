using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GolfPacketCourse table of the agency database (DbSet GolfPacketCourses of RenlatorAgencyEntities).
    /// </summary>
    public class GolfPacketCourse
    {
    }
}
