using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2CHotelModuleGroup table of the agency database (DbSet B2CHotelModuleGroup of RenlatorAgencyEntities).
    /// </summary>
    public class B2CHotelModuleGroup
    {
    }
}
