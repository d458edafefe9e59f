using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2CHotelModuleGroupItem table of the agency database (DbSet B2CHotelModuleGroupItem of RenlatorAgencyEntities).
    /// </summary>
    public class B2CHotelModuleGroupItem
    {
    }
}
