using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Bank table of the agency database (DbSet Banks of RenlatorAgencyEntities).
    /// </summary>
    public class Bank
    {
    }
}
