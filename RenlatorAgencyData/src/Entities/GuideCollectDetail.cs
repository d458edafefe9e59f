using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GuideCollectDetail table of the agency database (DbSet GuideCollectDetails of RenlatorAgencyEntities).
    /// </summary>
    public class GuideCollectDetail
    {
    }
}
