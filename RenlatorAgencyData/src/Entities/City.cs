using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the City table of the agency database (DbSet Cities of RenlatorAgencyEntities).
    /// </summary>
    public class City
    {
    }
}
