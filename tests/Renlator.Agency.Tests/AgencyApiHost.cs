using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AgencyApi;
using Renlator.Agency.WebApiClient;
using Xunit;

namespace Renlator.Agency.Tests
{
    /// <summary>
    /// The stand-in of the agency web API on a free port, with a responses folder of the test's own.
    /// </summary>
    public sealed class AgencyApiHost : IDisposable
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "agencyapi-" + Guid.NewGuid().ToString("N"));
        public AgencyApiServer Server { get; }
        IWebProxy proxyBefore;
        bool proxying;

        public AgencyApiHost()
        {
            Directory.CreateDirectory(Folder);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new AgencyApiServer(port, Folder);
            Server.Start();
        }

        public RestClient Client() => new RestClient(Server.BaseUrl) { DateFormat = "yyyy-MM-dd" };

        /// <summary>Writes the answer of a route, e.g. Respond("Service1/GetHotellist.json", "[]").</summary>
        public void Respond(string file, string content, int status = 200)
        {
            var path = Path.Combine(Folder, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            var statusFile = Path.ChangeExtension(path, ".status");
            if (status != 200) File.WriteAllText(statusFile, status.ToString());
            else if (File.Exists(statusFile)) File.Delete(statusFile);
        }

        /// <summary>
        /// Makes the stand-in the process's HTTP proxy until Dispose, so the outside hosts named in the code
        /// reach it (loopback is never proxied). Tests using it belong to the "proxy" collection, which runs alone.
        /// </summary>
        public AgencyApiHost AsProxy()
        {
            proxyBefore = WebRequest.DefaultWebProxy;
            proxying = true;
            WebRequest.DefaultWebProxy = new WebProxy(Server.BaseUrl);
            return this;
        }

        public ReceivedRequest Single(string route) => Server.Requests.Single(r => r.PathAndQuery.StartsWith("/" + route));

        public void Dispose()
        {
            if (proxying) WebRequest.DefaultWebProxy = proxyBefore;
            Server.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("proxy", DisableParallelization = true)]
    public class ProxyCollection { }
}
