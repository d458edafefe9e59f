using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TransferOperation table of the agency database (DbSet TransferOperations of RenlatorAgencyEntities).
    /// </summary>
    public class TransferOperation
    {
        public int? TransferType { get; set; }
    }
}
