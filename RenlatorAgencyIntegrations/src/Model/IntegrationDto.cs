/*
 * Declares IntegrationDto, an internal class with no members.
 */
namespace Renlator.Agency.Integrations.Model
{
    class IntegrationDto
    {
    }


}
