using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the CodeCaption table of the agency database (DbSet CodeCaptions of RenlatorAgencyEntities).
    /// </summary>
    public class CodeCaption
    {
    }
}
