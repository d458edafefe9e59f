using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveyCommentAction table of the agency database (DbSet SurveyCommentActions of RenlatorAgencyEntities).
    /// </summary>
    public class SurveyCommentAction
    {
    }
}
