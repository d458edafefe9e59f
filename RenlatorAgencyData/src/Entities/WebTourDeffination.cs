using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the WebTourDeffination table of the agency database (DbSet WebTourDeffinations of RenlatorAgencyEntities).
    /// </summary>
    public class WebTourDeffination
    {
    }
}
