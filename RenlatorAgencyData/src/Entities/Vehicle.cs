using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Vehicle table of the agency database (DbSet Vehicles of RenlatorAgencyEntities).
    /// </summary>
    public class Vehicle
    {
    }
}
