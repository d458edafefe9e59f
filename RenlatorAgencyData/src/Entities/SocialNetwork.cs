using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the SocialNetwork table of the agency database (DbSet SocialNetworks of RenlatorAgencyEntities).
    /// </summary>
    public class SocialNetwork
    {
    }
}
