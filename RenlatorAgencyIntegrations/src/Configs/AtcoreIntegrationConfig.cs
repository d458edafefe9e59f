using Renlator.Agency.Data;

namespace Renlator.Agency.Integrations.Configs
{
    /// <summary>
    /// The config interface implemented here comes from Renlator.Agency.Data, not the Contracts
    /// interface of the same name.
    /// </summary>
    public class AtcoreIntegrationConfig : IIntegrationConfig
    {
        public string AppName { get; set; }
        public string BaseUrl { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }
        public int OperatorId { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// ConfiqId is spelled as it stands; callers bind to this exact name.
        /// </summary>
        public string Config { get; set; }
        public int ConfiqId { get; set; }
        public string FileUrl { get; set; }
    }

}
