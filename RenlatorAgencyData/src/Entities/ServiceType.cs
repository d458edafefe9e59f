using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ServiceType table of the agency database (DbSet ServiceTypes of RenlatorAgencyEntities).
    /// </summary>
    public class ServiceType
    {
        public string Code { get; set; }
        public string Code3 { get; set; }
        public int RecId { get; set; }
        public int SType { get; set; }
    }
}
