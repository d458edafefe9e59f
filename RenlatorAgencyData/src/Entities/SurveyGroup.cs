using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveyGroup table of the agency database (DbSet SurveyGroups of RenlatorAgencyEntities).
    /// </summary>
    public class SurveyGroup
    {
    }
}
