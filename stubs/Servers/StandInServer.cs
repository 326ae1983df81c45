// Stand-in on this machine for three outside sites that cannot be reached here: the rates data
// server (https://www.rates-data.example/), the vendor's licence portal
// (https://www.vendor-portal.example/) and the demo download site
// (https://www.downloads.example/assets/demo/). One HTTP server on 127.0.0.1 serves all three,
// told apart by the first path segment:
//   http://127.0.0.1:PORT/rates/   the rates data server   (RatesDataSite.cs)
//   http://127.0.0.1:PORT/portal/  the vendor portal       (VendorPortalSite.cs; refuses every sign-in)
//   http://127.0.0.1:PORT/demo/    the demo download site  (DemoDownloadSite.cs)
// Start from a shell:  mono stubs/Servers/bin/Debug/net48/Servers.exe [PORT]   (default 8765)
// or in-process:       StandInServer.Start(port) ... StandInServer.Stop()
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CyraRia.Servers
{
    /// <summary>
    /// An answer of one of the stand-in sites: status code, content type and body.
    /// </summary>
    public sealed class SiteAnswer
    {
        public int Status = 200;
        public string ContentType = "text/html; charset=UTF-8";
        public byte[] Body = new byte[0];

        public static SiteAnswer Text(string text, string contentType = "text/html; charset=UTF-8", int status = 200)
            => new SiteAnswer { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text ?? "") };

        public static SiteAnswer NotFound(string path)
            => Text("<html><body><h1>404 Not Found</h1><p>" + WebUtility.HtmlEncode(path) + "</p></body></html>", status: 404);
    }

    /// <summary>
    /// The stand-in HTTP server: Main for a shell, Start/Stop for tests that run it in-process.
    /// </summary>
    public static class StandInServer
    {
        public const int DefaultPort = 8765;

        private static readonly object gate = new object();
        private static HttpListener listener;
        private static int port;

        /// <summary>Writes one line per request to the console when set (Main sets it).</summary>
        public static bool LogRequests { get; set; }

        /// <summary>The port of the running server, 0 when stopped.</summary>
        public static int Port { get { lock (gate) return listener != null ? port : 0; } }

        /// <summary>Base address of one site, e.g. BaseAddress(8765, "rates") = "http://127.0.0.1:8765/rates/".</summary>
        public static string BaseAddress(int port, string site) => "http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/" + site + "/";

        public static int Main(string[] args)
        {
            int p = DefaultPort;
            if (args.Length > 0 && !int.TryParse(args[0], NumberStyles.None, CultureInfo.InvariantCulture, out p))
            {
                Console.Error.WriteLine("usage: mono Servers.exe [PORT]");
                return 2;
            }
            LogRequests = true;
            try
            {
                Start(p);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot listen on 127.0.0.1:" + p + ": " + ex.Message);
                return 1;
            }
            Console.WriteLine("Stand-in servers on this machine (Ctrl+C stops):");
            Console.WriteLine("  rates data server  " + BaseAddress(p, "rates"));
            Console.WriteLine("  vendor portal      " + BaseAddress(p, "portal"));
            Console.WriteLine("  demo downloads     " + BaseAddress(p, "demo"));
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
            stop.WaitOne();
            Stop();
            return 0;
        }

        /// <summary>
        /// Starts listening on 127.0.0.1:port (and localhost:port) and answers requests in the
        /// background until Stop. A server already running is stopped first.
        /// </summary>
        public static HttpListener Start(int port)
        {
            lock (gate)
            {
                StopLocked();
                RatesDataSite.EnsureLoaded();
                var l = new HttpListener();
                l.Prefixes.Add("http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/");
                l.Start();
                try
                {
                    l.Prefixes.Add("http://localhost:" + port.ToString(CultureInfo.InvariantCulture) + "/");
                }
                catch
                {
                    // 127.0.0.1 alone is enough.
                }
                listener = l;
                StandInServer.port = port;
                var loop = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "StandInServer" };
                loop.Start();
                return l;
            }
        }

        /// <summary>Starts on a free port of 127.0.0.1 and returns that port.</summary>
        public static int StartOnFreePort()
        {
            for (int attempt = 0; attempt < 5; attempt++)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int p = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                try
                {
                    Start(p);
                    return p;
                }
                catch (HttpListenerException)
                {
                }
                catch (SocketException)
                {
                }
            }
            throw new InvalidOperationException("No free port found for the stand-in servers.");
        }

        /// <summary>Stops the server (no-op when it is not running).</summary>
        public static void Stop()
        {
            lock (gate) StopLocked();
        }

        private static void StopLocked()
        {
            if (listener == null) return;
            try { listener.Stop(); } catch { }
            try { listener.Close(); } catch { }
            listener = null;
            port = 0;
        }

        private static void AcceptLoop(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch
                {
                    break; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private static void Serve(HttpListenerContext ctx)
        {
            SiteAnswer answer;
            string rawUrl = ctx.Request.RawUrl ?? "/";
            try
            {
                answer = Answer(ctx.Request.HttpMethod, rawUrl);
            }
            catch (Exception ex)
            {
                answer = SiteAnswer.Text("Internal error of the stand-in: " + ex.Message, "text/plain; charset=UTF-8", 500);
            }
            if (LogRequests)
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + " " + ctx.Request.HttpMethod + " " + rawUrl + " -> " + answer.Status + " (" + answer.Body.Length + " bytes)");
            try
            {
                var resp = ctx.Response;
                resp.StatusCode = answer.Status;
                resp.ContentType = answer.ContentType;
                resp.ContentLength64 = answer.Body.Length;
                if (ctx.Request.HttpMethod != "HEAD")
                    resp.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                resp.OutputStream.Close();
                resp.Close();
            }
            catch
            {
                // client went away
            }
        }

        /// <summary>
        /// The answer to a request, without any socket: method ("GET"/"HEAD") and the raw request
        /// target, e.g. "/rates/fx.php?date=2025-06-30". Public so that tests can call the sites directly.
        /// </summary>
        public static SiteAnswer Answer(string method, string rawUrl)
        {
            string path = rawUrl;
            string query = "";
            int q = rawUrl.IndexOf('?');
            if (q >= 0)
            {
                path = rawUrl.Substring(0, q);
                query = rawUrl.Substring(q + 1);
            }
            path = Uri.UnescapeDataString(path);
            Dictionary<string, string> args = ParseQuery(query);

            string[] parts = path.Split(new[] { '/' }, 2, StringSplitOptions.None);
            // path starts with '/', so parts[0] == "" and parts[1] = "site/rest"
            string rest = parts.Length > 1 ? parts[1] : "";
            int slash = rest.IndexOf('/');
            string site = slash < 0 ? rest : rest.Substring(0, slash);
            string page = slash < 0 ? "" : rest.Substring(slash + 1);

            if (slash < 0 && site == "")
                return SiteAnswer.Text(IndexPage());

            switch (site)
            {
                case "rates":
                    return RatesDataSite.Answer(page, args, path);
                case "portal":
                    return VendorPortalSite.Answer(page, args, path);
                case "demo":
                    return DemoDownloadSite.Answer(page, args, path);
                default:
                    return SiteAnswer.NotFound(path);
            }
        }

        /// <summary>
        /// Query parameters as PHP's $_GET would hold them, except that '+' stays '+' (the program
        /// puts base-64 text into the query without escaping it).
        /// </summary>
        public static Dictionary<string, string> ParseQuery(string query)
        {
            var d = new Dictionary<string, string>(StringComparer.Ordinal);
            if (string.IsNullOrEmpty(query)) return d;
            foreach (string pair in query.Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                string k = eq < 0 ? pair : pair.Substring(0, eq);
                string v = eq < 0 ? "" : pair.Substring(eq + 1);
                try { k = Uri.UnescapeDataString(k); } catch { }
                try { v = Uri.UnescapeDataString(v); } catch { }
                d[k] = v; // the last one wins, as in PHP
            }
            return d;
        }

        private static string IndexPage()
        {
            return "<html><head><title>Stand-in servers</title></head><body>" +
                   "<p>Stand-ins on this machine for sites that cannot be reached here:</p><ul>" +
                   "<li><a href='/rates/'>rates/</a>: the rates data server</li>" +
                   "<li><a href='/portal/'>portal/</a>: the vendor portal (refuses every sign-in)</li>" +
                   "<li><a href='/demo/'>demo/</a>: the demo download site</li></ul></body></html>";
        }
    }
}
