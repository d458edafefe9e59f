using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightContractOperatorGroup table of the agency database (DbSet FlightContractOperatorGroups of RenlatorAgencyEntities).
    /// </summary>
    public class FlightContractOperatorGroup
    {
    }
}
