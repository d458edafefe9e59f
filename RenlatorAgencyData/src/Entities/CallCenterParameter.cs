using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CallCenterParameter table of the agency database (DbSet CallCenterParameters of RenlatorAgencyEntities).
    /// </summary>
    public class CallCenterParameter
    {
    }
}
