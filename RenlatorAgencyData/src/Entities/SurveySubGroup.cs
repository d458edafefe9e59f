using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveySubGroup table of the agency database (DbSet SurveySubGroups of RenlatorAgencyEntities).
    /// </summary>
    public class SurveySubGroup
    {
    }
}
