using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SINRoomTypeTranslation table of the agency database (DbSet SINRoomTypeTranslations of RenlatorAgencyEntities).
    /// </summary>
    public class SINRoomTypeTranslation
    {
    }
}
