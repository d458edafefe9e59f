using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the BlockedMacAddress table of the agency database (DbSet BlockedMacAddresses of RenlatorAgencyEntities).
    /// </summary>
    public class BlockedMacAddress
    {
    }
}
