/*
 * Declares an internal class with no members, so it holds no data and is not visible outside its
 * assembly.
 */
namespace Renlator.Agency.Data
{
    class RenlatorDto2
    {
    }
}
