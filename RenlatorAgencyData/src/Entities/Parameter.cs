using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the Parameter table of the agency database (DbSet Parameters of RenlatorAgencyEntities).
    /// </summary>
    public class Parameter
    {
        public int? DefaultStopConfirmeType { get; set; }
        public bool? ReservationLockForVehicle { get; set; }
    }
}
