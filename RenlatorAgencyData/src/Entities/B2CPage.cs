using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2CPage table of the agency database (DbSet B2CPage of RenlatorAgencyEntities).
    /// </summary>
    public class B2CPage
    {
    }
}
