using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ExtraPrice table of the agency database (DbSet ExtraPrices of RenlatorAgencyEntities).
    /// </summary>
    public class ExtraPrice
    {
    }
}
