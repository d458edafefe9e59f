using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Company table of the agency database (DbSet Companies of RenlatorAgencyEntities).
    /// </summary>
    public class Company
    {
    }
}
