using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ePayment table of the agency database (DbSet ePayments of RenlatorAgencyEntities).
    /// </summary>
    public class ePayment
    {
    }
}
