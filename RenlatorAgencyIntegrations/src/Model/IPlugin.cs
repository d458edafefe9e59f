/*
 * Named plugin contract taking a RestClient and an untyped main form, with a Run entry point.
 */
using Renlator.Agency.WebApiClient;

namespace Renlator.Agency.Integrations.Model
{
    public interface IPlugin
    {
        string Name { get;  }
        void Configuration(RestClient client, object mainForm);

        void Run();
         
    }
}
