using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the StopSaleBoard table of the agency database (DbSet StopSaleBoards of RenlatorAgencyEntities).
    /// </summary>
    public class StopSaleBoard
    {
    }
}
