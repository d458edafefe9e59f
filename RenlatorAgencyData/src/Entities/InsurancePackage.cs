using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the InsurancePackage table of the agency database (DbSet InsurancePackages of RenlatorAgencyEntities).
    /// </summary>
    public class InsurancePackage
    {
    }
}
