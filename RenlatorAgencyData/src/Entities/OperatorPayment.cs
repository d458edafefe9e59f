using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorPayment table of the agency database (DbSet OperatorPayments of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorPayment
    {
    }
}
