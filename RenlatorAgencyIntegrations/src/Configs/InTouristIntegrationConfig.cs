/*
 * Settings holder implementing the Data-namespace IIntegrationConfig; beside the URL, credentials,
 * operator, app name, Config with ConfiqId and file fields, it carries DataSource and
 * InitialCatalog strings.
 */
using Renlator.Agency.Data;

namespace Renlator.Agency.Integrations.Configs
{
    public class InTouristIntegrationConfig : IIntegrationConfig
    {
        public string BaseUrl { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }
        public int OperatorId { get; set; }
        public string AppName { get; set; }

        public string Config { get; set; }
        public int ConfiqId { get; set; }
        /// <summary>
        /// A bool, so it reads false unless a caller sets it.
        /// </summary>
        public bool ShareReservationDetail { get; set; }
        public string FilePath { get; set; }
        public string FileUrl { get; set; }
    }
}
