using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightContractOperatorList table of the agency database (DbSet FlightContractOperatorLists of RenlatorAgencyEntities).
    /// </summary>
    public class FlightContractOperatorList
    {
    }
}
