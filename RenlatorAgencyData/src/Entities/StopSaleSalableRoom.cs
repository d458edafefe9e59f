using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleSalableRoom table of the agency database (DbSet StopSaleSalableRooms of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleSalableRoom
    {
    }
}
