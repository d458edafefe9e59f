using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CollectPayment table of the agency database (DbSet CollectPayments of RenlatorAgencyEntities).
    /// </summary>
    public class CollectPayment
    {
    }
}
