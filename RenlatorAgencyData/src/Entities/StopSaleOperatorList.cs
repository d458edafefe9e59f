using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleOperatorList table of the agency database (DbSet StopSaleOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleOperatorList
    {
    }
}
