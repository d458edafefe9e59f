using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the PhotoSize table of the agency database (DbSet PhotoSizes of RenlatorAgencyEntities).
    /// </summary>
    public class PhotoSize
    {
    }
}
