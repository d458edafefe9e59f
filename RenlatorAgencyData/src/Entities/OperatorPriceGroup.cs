using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorPriceGroup table of the agency database (DbSet OperatorPriceGroups of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorPriceGroup
    {
    }
}
