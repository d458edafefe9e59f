using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the InvoiceMatch table of the agency database (DbSet InvoiceMatches of RenlatorAgencyEntities).
    /// </summary>
    public class InvoiceMatch
    {
    }
}
