using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the InvoiceCalcControl table of the agency database (DbSet InvoiceCalcControls of RenlatorAgencyEntities).
    /// </summary>
    public class InvoiceCalcControl
    {
    }
}
