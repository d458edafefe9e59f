using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SurveyOwner table of the agency database (DbSet SurveyOwners of RenlatorAgencyEntities).
    /// </summary>
    public class SurveyOwner
    {
    }
}
