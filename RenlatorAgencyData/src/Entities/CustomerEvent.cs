using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerEvent table of the agency database (DbSet CustomerEvents of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerEvent
    {
    }
}
