using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ManuelCharge table of the agency database (DbSet ManuelCharges of RenlatorAgencyEntities).
    /// </summary>
    public class ManuelCharge
    {
    }
}
