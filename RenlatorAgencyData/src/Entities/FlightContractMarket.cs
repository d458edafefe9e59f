using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FlightContractMarket table of the agency database (DbSet FlightContractMarkets of RenlatorAgencyEntities).
    /// </summary>
    public class FlightContractMarket
    {
    }
}
