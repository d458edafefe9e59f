
/*
 * Declares an internal ContractDbo class with no members.
 */
namespace Renlator.Agency.Data
{
    class ContractDbo
    {
    }
}
