using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Product table of the agency database (DbSet Products of RenlatorAgencyEntities).
    /// </summary>
    public class Product
    {
    }
}
