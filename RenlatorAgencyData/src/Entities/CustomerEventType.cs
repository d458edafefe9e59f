using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerEventType table of the agency database (DbSet CustomerEventTypes of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerEventType
    {
    }
}
