using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CrossTransferType table of the agency database (DbSet CrossTransferTypes of RenlatorAgencyEntities).
    /// </summary>
    public class CrossTransferType
    {
        public string OperatorTransferType { get; set; }
        public int? TransferTypeId { get; set; }
    }
}
