using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the MeetingPlace table of the agency database (DbSet MeetingPlaces of RenlatorAgencyEntities).
    /// </summary>
    public class MeetingPlace
    {
    }
}
