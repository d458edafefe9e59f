using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightContractExceptOperator table of the agency database (DbSet FlightContractExceptOperators of RenlatorAgencyEntities).
    /// </summary>
    public class FlightContractExceptOperator
    {
    }
}
