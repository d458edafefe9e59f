/*
 * Declares NewTemplateOwnerDTO in Renlator.Agency.Data.DTO, a class with no members.
 */
namespace Renlator.Agency.Data.DTO
{
	public class NewTemplateOwnerDTO
	{
	}
}
