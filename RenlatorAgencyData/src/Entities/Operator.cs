using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Operator table of the agency database (DbSet Operators of RenlatorAgencyEntities).
    /// </summary>
    public class Operator
    {
        public int? ArrivalFlight { get; set; }
        public string Code3 { get; set; }
        public byte? Confirme { get; set; }
        public int? CountryId { get; set; }
        public int? DepartureFlight { get; set; }
        public List<OperatorAirPort> OperatorAirPorts { get; set; } = new List<OperatorAirPort>();
        public string OperatorCode { get; set; }
        public int RecId { get; set; }
        public int? TransferType { get; set; }
    }
}
