using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorEmail table of the agency database (DbSet OperatorEmails of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorEmail
    {
    }
}
