using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2CInformation table of the agency database (DbSet B2CInformation of RenlatorAgencyEntities).
    /// </summary>
    public class B2CInformation
    {
    }
}
