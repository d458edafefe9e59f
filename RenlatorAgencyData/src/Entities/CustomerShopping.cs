using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerShopping table of the agency database (DbSet CustomerShoppings of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerShopping
    {
    }
}
