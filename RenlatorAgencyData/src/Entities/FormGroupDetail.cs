using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the FormGroupDetail table of the agency database (DbSet FormGroupDetails of RenlatorAgencyEntities).
    /// </summary>
    public class FormGroupDetail
    {
    }
}
