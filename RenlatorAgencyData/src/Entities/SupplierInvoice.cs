using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SupplierInvoice table of the agency database (DbSet SupplierInvoices of RenlatorAgencyEntities).
    /// </summary>
    public class SupplierInvoice
    {
    }
}
