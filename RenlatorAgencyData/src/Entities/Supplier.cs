using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Supplier table of the agency database (DbSet Suppliers of RenlatorAgencyEntities).
    /// </summary>
    public class Supplier
    {
    }
}
