using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CostCompany table of the agency database (DbSet CostCompanies of RenlatorAgencyEntities).
    /// </summary>
    public class CostCompany
    {
    }
}
