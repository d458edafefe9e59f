using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideCollectOwner table of the agency database (DbSet GuideCollectOwners of RenlatorAgencyEntities).
    /// </summary>
    public class GuideCollectOwner
    {
    }
}
