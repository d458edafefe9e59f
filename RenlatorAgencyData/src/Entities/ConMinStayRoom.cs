using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ConMinStayRoom table of the agency database (DbSet ConMinStayRooms of RenlatorAgencyEntities).
    /// </summary>
    public class ConMinStayRoom
    {
    }
}
