using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveyAnswer table of the agency database (DbSet SurveyAnswers of RenlatorAgencyEntities).
    /// </summary>
    public class SurveyAnswer
    {
    }
}
