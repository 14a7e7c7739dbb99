// The stand-in of the game's servers, on 127.0.0.1 only: the version check (BuildInfo's
// checkVersionUrl), the PHP forms under baseUrl, the game-server gateway (Gds) under
// baseGameServerUrl, and blank asset bundles under mobileAssetBundleUrl. Every address it hands
// out points back at itself. Start in-process: new GameServer.Server(port).Start(); ... Stop().
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class Server
    {
        public const int DefaultPort = 18080;

        readonly HttpListener m_listener = new HttpListener();
        Thread m_thread;

        public int Port { get; private set; }
        public string Root { get { return "http://127.0.0.1:" + Port + "/"; } }
        public Users Users { get; } = new Users();
        public Gds Gds { get; }
        /// Service status the version check answers (0 = open; anything else shows the maintenance popup).
        public int ServiceStatus { get; set; }
        /// When a maintenance ends (Unix seconds): the version check answers the seconds left until then.
        public long MaintenanceEnd { get; set; }
        /// One line a request and its answer (the host writes them out).
        public event Action<string> Log;

        public Server(int port = DefaultPort)
        {
            Port = port;
            Gds = new Gds(Users);
            m_listener.Prefixes.Add(Root);
        }

        public void Start()
        {
            m_listener.Start();
            m_thread = new Thread(Loop) { IsBackground = true, Name = "GameServer" };
            m_thread.Start();
        }

        public void Stop()
        {
            if (!m_listener.IsListening) return;
            m_listener.Stop();
            m_listener.Close();
            m_thread?.Join(2000);
        }

        void Loop()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            int status = 200;
            string contentType = "application/json";
            byte[] answer;
            try
            {
                string text = Route(path, body, ref status, ref contentType);
                answer = Encoding.UTF8.GetBytes(text ?? "");
            }
            catch (Exception e)
            {
                status = 500; contentType = "text/plain";
                answer = Encoding.UTF8.GetBytes(e.ToString());
            }
            Log?.Invoke("[server] " + ctx.Request.HttpMethod + " " + path + " " + Shorten(body) + " -> " + status + " " + Shorten(Encoding.UTF8.GetString(answer)));
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = answer.Length;
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        static string Shorten(string s) { return s.Length > 300 ? s.Substring(0, 300) + "..." : s; }

        // Each part's PHP pages, in its own file (Server.<Part>.cs): an answer set here is sent.
        partial void RouteSettings(string path, string body, ref string answer);
        partial void RouteShop(string path, string body, ref string answer);
        partial void RouteHome(string path, string body, ref string answer);
        partial void RouteLobby(string path, string body, ref string answer);

        string Route(string path, string body, ref int status, ref string contentType)
        {
            string part = null;
            RouteSettings(path, body, ref part);
            RouteShop(path, body, ref part);
            RouteHome(path, body, ref part);
            RouteLobby(path, body, ref part);
            if (part != null) return part;
            if (path == "/checkVersion.php") return CheckVersion(Form(body));
            if (path == "/gs/Gateway/GDS/Server" || path == "/web/share/gameserver/relay.php") return Gds.Answer(body);
            if (path == "/web/boomboom/mobile/joinMobile.php") return Join(Form(body));
            // Any other PHP page under /web/ is answered with errorCode 0 alone: its form is not
            // read and nothing is changed or stored, whatever the game's servers would do for that
            // page.
            if (path.StartsWith("/web/") && path.EndsWith(".php")) return new JObject { ["errorCode"] = 0 }.ToString(Newtonsoft.Json.Formatting.None);
            if (path.StartsWith("/ab/") || path.StartsWith("/img/"))
            {
                string name = path.Substring(path.LastIndexOf('/') + 1);
                if (path.StartsWith("/ab/") && Bundles.IsManifest(name)) return Bundles.Manifest();
                // Bundles and images are not in the tree: a blank placeholder of each name.
                contentType = "application/octet-stream";
                return "blank:" + name;
            }
            status = 404; contentType = "text/plain";
            return "not found";
        }

        static Dictionary<string, string> Form(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                string k = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
                form[k] = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
            }
            return form;
        }

        /// What PHPCheckVersionAction reads: the service state, the servers' addresses (all here)
        /// and the versions (MinAppVersion and RecomAppVersion if set, else the client's own, so no update is asked).
        string CheckVersion(Dictionary<string, string> form)
        {
            form.TryGetValue("appVersion", out string appVersion);
            var root = new JObject
            {
                ["errorCode"] = 0,
                ["errorMsg"] = "",
                ["serviceZone"] = "DEV",
                ["serviceStatus"] = ServiceStatus,
                ["baseUrl"] = Root + "web/",
                ["baseGameServerUrl"] = Root + "gs/",
                ["supportURL"] = Root + "web/support",
                ["storeURL"] = Root + "web/store",
                ["maintenanceRemainingTime"] = Math.Max(0, MaintenanceEnd - DateTimeOffset.UtcNow.ToUnixTimeSeconds()),
                ["maintenanceMsg"] = ServiceStatus == 0 ? "" : "Maintenance in progress.",
                ["mobileResourceUrl"] = Root + "res/",
                ["mobileAssetBundleUrl"] = Root + "ab/",
                ["imageResourceURL"] = Root + "img/",
                ["termofuseUrl"] = Root + "web/terms",
                ["privacyUrl"] = Root + "web/privacy",
                ["fbAppId"] = "",
                ["mobileAccessKey"] = Guid.NewGuid().ToString("N"),
                ["versionInfo"] = new JObject
                {
                    ["minAppVersion"] = MinAppVersion ?? appVersion ?? "",
                    ["recomAppVersion"] = RecomAppVersion ?? appVersion ?? "",
                    ["minassetBundleVersionNum"] = "0",
                    ["assetBundleVersionNum"] = "0",
                },
            };
            return root.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// What PHPJoinAction reads: the account's uid and a new session token.
        string Join(Dictionary<string, string> form)
        {
            form.TryGetValue("udid", out string udid);
            form.TryGetValue("fbid", out string fbid);
            if (string.IsNullOrEmpty(udid) && string.IsNullOrEmpty(fbid))
                return new JObject { ["errorCode"] = 2, ["errorMsg"] = "no udid" }.ToString(Newtonsoft.Json.Formatting.None);
            User u = Users.Join(udid, fbid);
            return new JObject
            {
                ["errorCode"] = 0,
                ["uid"] = u.Uid.ToString(),
                ["pOdinAccessToken"] = u.Token,
                ["gdprTarget"] = 0,
            }.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
