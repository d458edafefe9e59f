using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserOperatorRight table of the agency database (DbSet UserOperatorRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserOperatorRight
    {
    }
}
