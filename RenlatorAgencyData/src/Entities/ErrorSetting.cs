using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the ErrorSetting table of the agency database (DbSet ErrorSettings of RenlatorAgencyEntities).
    /// </summary>
    public class ErrorSetting
    {
    }
}
