using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the VehicleCompany table of the agency database (DbSet VehicleCompanies of RenlatorAgencyEntities).
    /// </summary>
    public class VehicleCompany
    {
    }
}
