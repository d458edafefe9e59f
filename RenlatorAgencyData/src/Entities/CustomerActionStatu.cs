using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerActionStatu table of the agency database (DbSet CustomerActionStatus of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerActionStatu
    {
    }
}
