using Renlator.Agency.Data.Contracts;
using Renlator.Agency.Data.Integration;
using Renlator.Agency.Framework.Components;

namespace Renlator.Agency.Data
{
    /// <summary>
    /// Has no members.
    /// </summary>
    class ContractDbo
    {
    }
}
