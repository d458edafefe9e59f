using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the TempInvoice table of the agency database (DbSet TempInvoices of RenlatorAgencyEntities).
    /// </summary>
    public class TempInvoice
    {
    }
}
