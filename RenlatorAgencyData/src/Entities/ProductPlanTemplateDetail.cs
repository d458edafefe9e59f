using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ProductPlanTemplateDetail table of the agency database (DbSet ProductPlanTemplateDetails of RenlatorAgencyEntities).
    /// </summary>
    public class ProductPlanTemplateDetail
    {
    }
}
