using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleOperator table of the agency database (DbSet StopSaleOperators of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleOperator
    {
    }
}
