/*
 * Empty class with no members, so it carries no data.
 */
namespace Renlator.Agency.Data.DTO
{
    public class Renlator360Dto
    {
    }
}
