using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OnlyTransferExtraService table of the agency database (DbSet OnlyTransferExtraServices of RenlatorAgencyEntities).
    /// </summary>
    public class OnlyTransferExtraService
    {
    }
}
