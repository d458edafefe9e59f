using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorLogo table of the agency database (DbSet OperatorLogoes of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorLogo
    {
    }
}
