// Stand-in of the agency web API for tests and runs; this is NOT the real server.
// Usage: AgencyApi.exe PORT RESPONSES_FOLDER
// then run the program with http_proxy=http://127.0.0.1:PORT to answer its fixed outside hosts too
// (responses under RESPONSES_FOLDER/HOST/..., see AgencyApiServer.cs).
using System;
using System.Threading;

namespace AgencyApi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: AgencyApi.exe PORT RESPONSES_FOLDER");
                return 2;
            }

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

            using (var server = new AgencyApiServer(port, args[1]))
            {
                server.Echo = Console.Out;
                try { server.Start(); }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("cannot listen on " + server.BaseUrl + ": " + ex.Message);
                    return 1;
                }
                Console.WriteLine("listening on " + server.BaseUrl);
                stop.WaitOne();
            }
            return 0;
        }
    }
}
