using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CustomerActionType table of the agency database (DbSet CustomerActionTypes of RenlatorAgencyEntities).
    /// </summary>
    public class CustomerActionType
    {
    }
}
