using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ProductPlanTemplate table of the agency database (DbSet ProductPlanTemplates of RenlatorAgencyEntities).
    /// </summary>
    public class ProductPlanTemplate
    {
    }
}
