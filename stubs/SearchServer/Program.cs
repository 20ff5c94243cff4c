// Stands in for the Google Images server: a small HTTP server on 127.0.0.1 that answers the image
// search (reached through http_proxy) with a result link for each picture in a folder whose name
// holds every word of the query, and serves those pictures. Run: mono SearchServer.exe PORT FOLDER
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace SearchServer
{
    public class Server
    {
        TcpListener listener;
        string folder;

        /// <summary>The port listened on (the one chosen by the system when Start was given 0).</summary>
        public int Port { get; private set; }

        static void Main(string[] args)
        {
            new Server().Start(int.Parse(args[0]), args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port, string folder)
        {
            this.folder = folder;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        ThreadPool.QueueUserWorkItem(_ => Answer(client));
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Stop();

        /// <summary>
        /// Answers one request, whose target is either a path or, when it came through the proxy
        /// setting, a whole address; then closes the connection.
        /// </summary>
        void Answer(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream);
                var target = (reader.ReadLine() ?? "").Split(' ').ElementAtOrDefault(1);
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                if (target == null)
                    return;
                var uri = new Uri(new Uri("http://127.0.0.1:" + Port), target);
                var name = Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath));
                var path = Path.Combine(folder, name);
                string status = "200 OK", type = ContentType(name);
                byte[] body;
                if (uri.AbsolutePath == "/search")
                {
                    type = "text/html; charset=utf-8";
                    body = Encoding.UTF8.GetBytes(ResultsPage(HttpUtility.ParseQueryString(uri.Query)["q"] ?? ""));
                }
                else if (type != null && File.Exists(path))
                    body = File.ReadAllBytes(path);
                else
                {
                    status = "404 Not Found";
                    type = "text/plain";
                    body = new byte[0];
                }
                var head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Type: {type}\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        /// <summary>A page with one result link, as the search engine writes it, per matching picture.</summary>
        string ResultsPage(string query)
        {
            var words = query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var page = new StringBuilder("<html><body>\n");
            foreach (var name in Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n))
            {
                if (ContentType(name) == null || !words.All(w => name.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                    continue;
                var address = $"http://127.0.0.1:{Port}/{Uri.EscapeDataString(name)}";
                page.Append($"<a href=\"http://images.google.com/imgres?imgurl={address}&amp;imgrefurl=http://127.0.0.1:{Port}/\"><img src=\"{address}\"></a>\n");
            }
            return page.Append("</body></html>\n").ToString();
        }

        static string ContentType(string name) => Path.GetExtension(name).ToLowerInvariant() switch
        {
            ".jpg" or ".jpeg" => "image/jpeg",
            ".png" => "image/png",
            ".gif" => "image/gif",
            ".bmp" => "image/bmp",
            ".tif" or ".tiff" => "image/tiff",
            _ => null,
        };
    }
}
