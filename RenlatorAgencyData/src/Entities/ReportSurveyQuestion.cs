using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ReportSurveyQuestion table of the agency database (DbSet ReportSurveyQuestions of RenlatorAgencyEntities).
    /// </summary>
    public class ReportSurveyQuestion
    {
    }
}
