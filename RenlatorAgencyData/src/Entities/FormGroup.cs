using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FormGroup table of the agency database (DbSet FormGroups of RenlatorAgencyEntities).
    /// </summary>
    public class FormGroup
    {
    }
}
