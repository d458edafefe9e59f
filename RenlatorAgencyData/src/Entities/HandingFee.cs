using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the HandingFee table of the agency database (DbSet HandingFees of RenlatorAgencyEntities).
    /// </summary>
    public class HandingFee
    {
    }
}
