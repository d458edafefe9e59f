using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Market table of the agency database (DbSet Markets of RenlatorAgencyEntities).
    /// </summary>
    public class Market
    {
    }
}
