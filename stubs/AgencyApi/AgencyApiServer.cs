// Stand-in of the agency web API for tests and runs; this is NOT the real server.
// It answers each route with a canned file taken from a responses folder and logs every request.
// It listens on 127.0.0.1 only and is also the HTTP proxy of the outside systems the code names by a
// fixed host: a request line with an absolute URI ("POST http://www.a2btransfers.com/xmlconf/ HTTP/1.1")
// is answered from the folder named after its host (port left out), e.g. www.a2btransfers.com/xmlconf.xml,
// and is never forwarded. A run points those systems at it with http_proxy=http://127.0.0.1:PORT
// (Mono's default proxy; loopback addresses, so the agency routes themselves, bypass it).
// HttpListener on Mono refuses a request for another host unless it listens on every address ("*"),
// so the stand-in reads HTTP/1.1 from a loopback TcpListener itself (Content-Length bodies, one
// request per connection).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
        readonly TcpListener listener;
        readonly List<ReceivedRequest> requests = new List<ReceivedRequest>();
        readonly object sync = new object();
        Thread loop;

        public AgencyApiServer(int port, string responsesFolder)
        {
            this.responsesFolder = Path.GetFullPath(responsesFolder);
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener = new TcpListener(IPAddress.Loopback, port);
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
            if (loop == null) return;
            listener.Stop();
            loop.Join(2000);
            loop = null;
        }

        public void Dispose()
        {
            Stop();
        }

        void Loop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; } // listener stopped
                new Thread(() =>
                {
                    using (client)
                    using (var stream = client.GetStream())
                    {
                        try { Handle(stream); }
                        catch (Exception ex) { Console.Error.WriteLine("AgencyApi: " + ex.Message); }
                    }
                }) { IsBackground = true }.Start();
            }
        }

        static string ReadLine(Stream stream)
        {
            var line = new MemoryStream();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0) return null;
                if (b != '\r') line.WriteByte((byte)b);
            }
            return Encoding.UTF8.GetString(line.ToArray());
        }

        void Handle(Stream stream)
        {
            string[] requestLine = (ReadLine(stream) ?? "").Split(' '); // METHOD TARGET HTTP/1.1
            if (requestLine.Length < 3) return;
            var headers = new NameValueCollection();
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0) headers.Add(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
            }
            if (string.Equals(headers["Expect"], "100-continue", StringComparison.OrdinalIgnoreCase))
                Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
            int length;
            int.TryParse(headers["Content-Length"], out length);
            var bytes = new byte[Math.Max(length, 0)];
            int read = 0, n;
            while (read < bytes.Length && (n = stream.Read(bytes, read, bytes.Length - read)) > 0) read += n;
            string body = Encoding.UTF8.GetString(bytes, 0, read);
            var received = new ReceivedRequest
            {
                Method = requestLine[0],
                PathAndQuery = requestLine[1],
                Body = body,
                Headers = headers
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

            // A proxy request (absolute URI) is looked up as host/path.
            string rawPath = received.PathAndQuery.Split('?')[0];
            if (rawPath.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                var uri = new Uri(received.PathAndQuery);
                rawPath = uri.Host + uri.AbsolutePath;
            }
            string route = Uri.UnescapeDataString(rawPath.TrimStart('/')).TrimEnd('/');

            // The product licence check stays in force: it is always answered "false",
            // whatever the responses folder holds.
            if (string.Equals(route, "Service1/IsProductLegal", StringComparison.OrdinalIgnoreCase))
            {
                Respond(stream, 200, "application/json; charset=utf-8", "false");
                return;
            }

            string statusFile;
            string file = FindResponseFile(route, out statusFile);
            int status = 200;
            if (statusFile != null)
                int.TryParse(File.ReadAllText(statusFile).Trim(), out status);
            if (file == null && statusFile == null)
            {
                Respond(stream, 404, "text/plain; charset=utf-8", "no response file for " + route);
                return;
            }
            string content = file == null ? "" : File.ReadAllText(file, Encoding.UTF8);
            Respond(stream, status == 0 ? 200 : status, ContentType(file), content);
        }

        static string ContentType(string file)
        {
            string ext = file == null ? "" : Path.GetExtension(file).ToLowerInvariant();
            if (ext == ".json") return "application/json; charset=utf-8";
            if (ext == ".xml") return "text/xml; charset=utf-8";
            return "text/plain; charset=utf-8";
        }

        static void Respond(Stream stream, int status, string contentType, string content)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(content);
            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + (HttpStatusCode)status + "\r\nContent-Type: " + contentType
                + "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n"));
            Write(stream, bytes);
        }

        static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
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
