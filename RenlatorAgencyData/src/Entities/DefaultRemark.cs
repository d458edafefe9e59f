using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the DefaultRemark table of the agency database (DbSet DefaultRemarks of RenlatorAgencyEntities).
    /// </summary>
    public class DefaultRemark
    {
    }
}
