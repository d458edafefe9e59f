using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the MobileInfoCustomer table of the agency database (DbSet MobileInfoCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class MobileInfoCustomer
    {
    }
}
