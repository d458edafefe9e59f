using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DefaultDate table of the agency database (DbSet DefaultDates of RenlatorAgencyEntities).
    /// </summary>
    public class DefaultDate
    {
    }
}
