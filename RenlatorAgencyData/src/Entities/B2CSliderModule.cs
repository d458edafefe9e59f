using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the B2CSliderModule table of the agency database (DbSet B2CSliderModule of RenlatorAgencyEntities).
    /// </summary>
    public class B2CSliderModule
    {
    }
}
