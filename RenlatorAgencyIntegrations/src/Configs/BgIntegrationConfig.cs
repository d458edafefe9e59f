/*
 * Settings holder for one integration, implementing the Data-namespace IIntegrationConfig: base
 * URL, credentials, operator number, app name, a Config string with ConfiqId, and a file path and
 * URL.
 */
using Renlator.Agency.Data;

namespace Renlator.Agency.Integrations.Configs
{
    public class BgIntegrationConfig : IIntegrationConfig
    {
        public string AppName { get; set; }
        public string BaseUrl { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
        public int OperatorId { get; set; }

        public string Config { get; set; }
        public int ConfiqId { get; set; }
        public string FilePath { get; set; }
        public string FileUrl { get; set; }
    }
}
