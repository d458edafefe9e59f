using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveyQrCode table of the agency database (DbSet SurveyQrCodes of RenlatorAgencyEntities).
    /// </summary>
    public class SurveyQrCode
    {
    }
}
