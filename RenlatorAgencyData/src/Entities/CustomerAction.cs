using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerAction table of the agency database (DbSet CustomerActions of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerAction
    {
    }
}
