using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightContractOperator table of the agency database (DbSet FlightContractOperators of RenlatorAgencyEntities).
    /// </summary>
    public class FlightContractOperator
    {
    }
}
