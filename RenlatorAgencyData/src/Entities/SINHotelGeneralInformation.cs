using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINHotelGeneralInformation table of the agency database (DbSet SINHotelGeneralInformations of RenlatorAgencyEntities).
    /// </summary>
    public class SINHotelGeneralInformation
    {
    }
}
