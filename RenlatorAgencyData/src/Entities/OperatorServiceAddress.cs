using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Row of the OperatorServiceAddress table of the agency database (DbSet OperatorServiceAddresses of RenlatorAgencyEntities).
    /// </summary>
    public class OperatorServiceAddress
    {
    }
}
