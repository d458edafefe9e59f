using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the WebUser table of the agency database (DbSet WebUsers of RenlatorAgencyEntities).
    /// </summary>
    public class WebUser
    {
    }
}
