using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the UserFormRight table of the agency database (DbSet UserFormRights of RenlatorAgencyEntities).
    /// </summary>
    public class UserFormRight
    {
    }
}
