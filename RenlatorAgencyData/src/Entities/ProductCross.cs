using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ProductCross table of the agency database (DbSet ProductCrosses of RenlatorAgencyEntities).
    /// </summary>
    public class ProductCross
    {
    }
}
