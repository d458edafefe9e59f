using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the LoginInfo table of the agency database (DbSet LoginInfoes of RenlatorAgencyEntities).
    /// </summary>
    public class LoginInfo
    {
    }
}
