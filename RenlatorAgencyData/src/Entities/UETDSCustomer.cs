using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UETDSCustomer table of the agency database (DbSet UETDSCustomers of RenlatorAgencyEntities).
    /// </summary>
    public class UETDSCustomer
    {
    }
}
