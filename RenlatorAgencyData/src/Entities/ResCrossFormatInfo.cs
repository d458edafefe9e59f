using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ResCrossFormatInfo table of the agency database (DbSet ResCrossFormatInfoes of RenlatorAgencyEntities).
    /// </summary>
    public class ResCrossFormatInfo
    {
    }
}
