/*
 * Settings holder implementing the Data-namespace IIntegrationConfig, with URL, credentials,
 * DataSource, InitialCatalog, operator number, app name, Config with ConfiqId, and a file path and
 * URL.
 */
using Renlator.Agency.Data;

namespace Renlator.Agency.Integrations.Configs
{
    public class RenlatorExcelIntegrationConfig : IIntegrationConfig
    {
        public string BaseUrl { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        public int OperatorId { get; set; }
        public string AppName { get; set; }
        public string Config { get; set; }
        /// <summary>
        /// An int, so it reads 0 when never set; it is separate from the Config string above.
        /// </summary>
        public int ConfiqId { get; set; }
        public string FilePath { get; set; }
        public string FileUrl { get; set; }
    }
}
