using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ProductDailyPlan table of the agency database (DbSet ProductDailyPlans of RenlatorAgencyEntities).
    /// </summary>
    public class ProductDailyPlan
    {
    }
}
