using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerEventStatu table of the agency database (DbSet CustomerEventStatus of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerEventStatu
    {
    }
}
