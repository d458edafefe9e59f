// Stand-in of the agency web API for tests and runs; this is NOT the real server.
// It answers each route with a canned file taken from a responses folder and logs every request.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace AgencyApi
{
    public class ReceivedRequest
    {
        public string Method { get; set; }
        public string PathAndQuery { get; set; }
        public string Body { get; set; }
        public NameValueCollection Headers { get; set; }
    }

    public class AgencyApiServer : IDisposable
    {
        static readonly string[] Extensions = { ".json", ".xml", ".txt", "" };

        readonly string responsesFolder;
        readonly HttpListener listener = new HttpListener();
        readonly List<ReceivedRequest> requests = new List<ReceivedRequest>();
        readonly object sync = new object();
        Thread loop;

        public AgencyApiServer(int port, string responsesFolder)
        {
            this.responsesFolder = Path.GetFullPath(responsesFolder);
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }

        /// <summary>When set, each request is echoed here (verb, path and query, body).</summary>
        public TextWriter Echo { get; set; }

        public ReceivedRequest[] Requests
        {
            get { lock (sync) return requests.ToArray(); }
        }

        public void Clear()
        {
            lock (sync) requests.Clear();
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Loop) { IsBackground = true, Name = "AgencyApiServer" };
            loop.Start();
        }

        public void Stop()
        {
            if (!listener.IsListening) return;
            listener.Stop();
            listener.Close();
            if (loop != null) loop.Join(2000);
        }

        public void Dispose()
        {
            Stop();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // listener stopped
                try { Handle(context); }
                catch (Exception ex) { Console.Error.WriteLine("AgencyApi: " + ex.Message); }
            }
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var received = new ReceivedRequest
            {
                Method = request.HttpMethod,
                PathAndQuery = request.RawUrl,
                Body = body,
                Headers = new NameValueCollection(request.Headers)
            };
            lock (sync) requests.Add(received);

            var echo = Echo;
            if (echo != null)
            {
                lock (echo)
                {
                    echo.WriteLine(received.Method + " " + received.PathAndQuery);
                    if (body.Length > 0) echo.WriteLine(body);
                    echo.Flush();
                }
            }

            string rawPath = request.RawUrl.Split('?')[0];
            string route = Uri.UnescapeDataString(rawPath.TrimStart('/')).TrimEnd('/');

            // The product licence check stays in force: it is always answered "false",
            // whatever the responses folder holds.
            if (string.Equals(route, "Service1/IsProductLegal", StringComparison.OrdinalIgnoreCase))
            {
                Respond(context.Response, 200, "application/json; charset=utf-8", "false");
                return;
            }

            string statusFile;
            string file = FindResponseFile(route, out statusFile);
            int status = 200;
            if (statusFile != null)
                int.TryParse(File.ReadAllText(statusFile).Trim(), out status);
            if (file == null && statusFile == null)
            {
                Respond(context.Response, 404, "text/plain; charset=utf-8", "no response file for " + route);
                return;
            }
            string content = file == null ? "" : File.ReadAllText(file, Encoding.UTF8);
            Respond(context.Response, status == 0 ? 200 : status, ContentType(file), content);
        }

        static string ContentType(string file)
        {
            string ext = file == null ? "" : Path.GetExtension(file).ToLowerInvariant();
            if (ext == ".json") return "application/json; charset=utf-8";
            if (ext == ".xml") return "text/xml; charset=utf-8";
            return "text/plain; charset=utf-8";
        }

        static void Respond(HttpListenerResponse response, int status, string contentType, string content)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        /// <summary>Finds the response file (and optional .status file) of a route, matching case-insensitively.</summary>
        string FindResponseFile(string route, out string statusFile)
        {
            statusFile = null;
            string[] segments = route.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length == 0 || segments.Any(s => s == "." || s == "..")) return null;

            string dir = responsesFolder;
            for (int i = 0; i < segments.Length - 1; i++)
            {
                if (!Directory.Exists(dir)) return null;
                dir = Directory.GetDirectories(dir)
                    .FirstOrDefault(d => string.Equals(Path.GetFileName(d), segments[i], StringComparison.OrdinalIgnoreCase));
                if (dir == null) return null;
            }
            if (!Directory.Exists(dir)) return null;

            string name = segments[segments.Length - 1];
            string[] files = Directory.GetFiles(dir);
            statusFile = files.FirstOrDefault(f => string.Equals(Path.GetFileName(f), name + ".status", StringComparison.OrdinalIgnoreCase));
            foreach (string ext in Extensions)
            {
                string match = files.FirstOrDefault(f => string.Equals(Path.GetFileName(f), name + ext, StringComparison.OrdinalIgnoreCase));
                if (match != null) return match;
            }
            return null;
        }
    }
}
