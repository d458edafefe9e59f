using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the User table of the agency database (DbSet Users of RenlatorAgencyEntities).
    /// </summary>
    public class User
    {
    }
}
