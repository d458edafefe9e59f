using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TourQuotation table of the agency database (DbSet TourQuotations of RenlatorAgencyEntities).
    /// </summary>
    public class TourQuotation
    {
    }
}
