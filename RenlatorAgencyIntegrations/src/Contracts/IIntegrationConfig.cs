/*
 * Contract for five read-write settings: app name, base URL, username, password and operator
 * number.
 */
namespace Renlator.Agency.Integrations.Contracts
{
    public interface IIntegrationConfig
    {
        string AppName { get; set; }
        string BaseUrl { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        int OperatorId { get; set; }

    }
}
