using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorAirPort table of the agency database (DbSet OperatorAirPorts of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorAirPort
    {
        public int? AirPortId { get; set; }
    }
}
