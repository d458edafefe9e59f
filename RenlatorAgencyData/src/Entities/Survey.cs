using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Survey table of the agency database (DbSet Surveys of RenlatorAgencyEntities).
    /// </summary>
    public class Survey
    {
    }
}
