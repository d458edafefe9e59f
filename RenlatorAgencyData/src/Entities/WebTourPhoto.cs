using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the WebTourPhoto table of the agency database (DbSet WebTourPhotoes of RenlatorAgencyEntities).
    /// </summary>
    public class WebTourPhoto
    {
    }
}
