using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the WebTour table of the agency database (DbSet WebTours of RenlatorAgencyEntities).
    /// </summary>
    public class WebTour
    {
    }
}
