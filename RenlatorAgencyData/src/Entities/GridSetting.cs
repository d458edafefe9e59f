using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the GridSetting table of the agency database (DbSet GridSettings of RenlatorAgencyEntities).
    /// </summary>
    public class GridSetting
    {
    }
}
