using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINHotelBillingInformation table of the agency database (DbSet SINHotelBillingInformations of RenlatorAgencyEntities).
    /// </summary>
    public class SINHotelBillingInformation
    {
    }
}
