using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleOperatorDif table of the agency database (DbSet StopSaleOperatorDifs of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleOperatorDif
    {
    }
}
