using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2CModuleGroupHotel table of the agency database (DbSet B2CModuleGroupHotel of RenlatorAgencyEntities).
    /// </summary>
    public class B2CModuleGroupHotel
    {
    }
}
