/*
 * Declares an empty class with no members or constructor logic.
 */
namespace Renlator.Agency.Data
{
    public class RenlatorDto
    {
    }
}
