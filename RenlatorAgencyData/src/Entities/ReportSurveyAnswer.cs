using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReportSurveyAnswer table of the agency database (DbSet ReportSurveyAnswers of RenlatorAgencyEntities).
    /// </summary>
    public class ReportSurveyAnswer
    {
    }
}
