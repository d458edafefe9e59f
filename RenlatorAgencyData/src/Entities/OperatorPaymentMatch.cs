using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorPaymentMatch table of the agency database (DbSet OperatorPaymentMatches of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorPaymentMatch
    {
    }
}
