using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Customer table of the agency database (DbSet Customers of RenlatorAgencyEntities).
    /// </summary>
    public class Customer
    {
    }
}
