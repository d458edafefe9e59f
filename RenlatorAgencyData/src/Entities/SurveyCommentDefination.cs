using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveyCommentDefination table of the agency database (DbSet SurveyCommentDefinations of RenlatorAgencyEntities).
    /// </summary>
    public class SurveyCommentDefination
    {
    }
}
