using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Subscriber table of the agency database (DbSet Subscribers of RenlatorAgencyEntities).
    /// </summary>
    public class Subscriber
    {
    }
}
