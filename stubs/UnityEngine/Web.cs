// Stand-in for the Unity engine: WWW and WWWForm. WWW does real HTTP (System.Net.Http) but only to the
// loopback host or a local file; any other host fails with an error, since no run calls an outside address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed partial class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_fields = new List<KeyValuePair<string, byte[]>>();
        readonly List<string> m_fileNames = new List<string>(), m_types = new List<string>();
        bool m_multipart;
        readonly string m_boundary = "----UnityStandin" + Guid.NewGuid().ToString("N").Substring(0, 16);

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
        public void AddField(string fieldName, string value, Encoding e) { m_fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? ""))); m_fileNames.Add(null); m_types.Add(null); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, "file.dat", "application/octet-stream"); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, "application/octet-stream"); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_multipart = true;
            m_fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents)); m_fileNames.Add(fileName); m_types.Add(mimeType);
        }
        /// The fields in the order added (name, text) for readers of the form.
        public IEnumerable<KeyValuePair<string, string>> Fields { get { return m_fields.Select(f => new KeyValuePair<string, string>(f.Key, Encoding.UTF8.GetString(f.Value))); } }

        public Dictionary<string, string> headers
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { "Content-Type", m_multipart ? "multipart/form-data; boundary=\"" + m_boundary + "\"" : "application/x-www-form-urlencoded" }
                };
            }
        }
        public byte[] data
        {
            get
            {
                if (!m_multipart)
                    return Encoding.UTF8.GetBytes(string.Join("&", m_fields.Select(f => WWW.EscapeURL(f.Key) + "=" + WWW.EscapeURL(Encoding.UTF8.GetString(f.Value)))));
                var ms = new MemoryStream();
                void W(string s) { byte[] b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); }
                for (int i = 0; i < m_fields.Count; i++)
                {
                    W("--" + m_boundary + "\r\nContent-Disposition: form-data; name=\"" + m_fields[i].Key + "\"");
                    if (m_fileNames[i] != null) W("; filename=\"" + m_fileNames[i] + "\"\r\nContent-Type: " + m_types[i]);
                    else W("\r\nContent-Type: text/plain; charset=\"utf-8\"");
                    W("\r\n\r\n"); ms.Write(m_fields[i].Value, 0, m_fields[i].Value.Length); W("\r\n");
                }
                W("--" + m_boundary + "--\r\n");
                return ms.ToArray();
            }
        }
    }

    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool m_done;
        byte[] m_bytes = new byte[0];
        string m_error;
        Dictionary<string, string> m_responseHeaders = new Dictionary<string, string>();

        public WWW(string url) : this(url, (byte[])null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(() => Fetch(url, postData, headers));
        }
        /// <summary>
        /// version is ignored and nothing is cached: each call starts a fresh download, whereas
        /// Unity keeps downloaded asset bundles in its cache under the given version, crc or hash.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) { return new WWW(url); }
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash) { return new WWW(url); }

        /// Only loopback hosts and local files are reachable from the stand-in.
        internal static bool Reachable(Uri u) { return u.IsFile || u.IsLoopback; }

        async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (!Uri.TryCreate(url, UriKind.Absolute, out Uri u)) { m_error = "Malformed URL"; return; }
                if (u.IsFile) { m_bytes = File.ReadAllBytes(u.LocalPath); return; }
                if (!Reachable(u)) { m_error = "Cannot resolve destination host"; return; }
                var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, u);
                if (postData != null)
                {
                    req.Content = new ByteArrayContent(postData);
                    req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                if (headers != null)
                    foreach (var h in headers)
                        if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                        { req.Content.Headers.Remove(h.Key); req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value); }
                HttpResponseMessage res = await s_http.SendAsync(req);
                m_bytes = await res.Content.ReadAsByteArrayAsync();
                var rh = new Dictionary<string, string> { { "STATUS", "HTTP/1.1 " + (int)res.StatusCode + " " + res.ReasonPhrase } };
                foreach (var h in res.Headers.Concat(res.Content.Headers)) rh[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                m_responseHeaders = rh;
                if (!res.IsSuccessStatusCode) m_error = (int)res.StatusCode + " " + res.ReasonPhrase;
            }
            catch (Exception e) { m_error = e.Message; }
            finally { m_done = true; }
        }

        public string url { get; private set; }
        public bool isDone { get { return m_done; } }
        public override bool keepWaiting { get { return !m_done; } }
        public string error { get { return m_done ? m_error : null; } }
        /// <summary>
        /// Only 0 before completion and 1 after; Unity reports fractional progress while the
        /// download runs.
        /// </summary>
        public float progress { get { return m_done ? 1f : 0f; } }
        public float uploadProgress { get { return m_done ? 1f : 0f; } }
        public int bytesDownloaded { get { return m_bytes.Length; } }
        public byte[] bytes { get { return m_bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
        public Dictionary<string, string> responseHeaders { get { return m_responseHeaders; } }
        public Texture2D texture { get { var t = new Texture2D(2, 2); t.LoadImage(m_bytes); return t; } }
        /// <summary>
        /// Returns the same readable texture as texture, whereas Unity's textureNonReadable gives a
        /// texture that script cannot read back.
        /// </summary>
        public Texture2D textureNonReadable { get { return texture; } }
        /// <summary>
        /// The downloaded bytes are not decoded: the clip has zero samples, two channels and 44100
        /// Hz whatever was fetched, unlike Unity, which builds the clip from the downloaded audio;
        /// threeD is ignored.
        /// </summary>
        public AudioClip GetAudioClip() { return AudioClip.Create(url, 0, 2, 44100, false); }
        public AudioClip GetAudioClip(bool threeD) { return GetAudioClip(); }
        public AssetBundle assetBundle { get { return m_done && m_error == null ? AssetBundle.FromBytes(url, m_bytes) : null; } }
        public void LoadImageIntoTexture(Texture2D tex) { tex.LoadImage(m_bytes); }
        public ThreadPriority threadPriority { get; set; }
        /// <summary>
        /// Empty: a running fetch goes on, whereas Unity's Dispose aborts the download and frees
        /// its resources.
        /// </summary>
        public void Dispose() { }

        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }
        /// Unity's form escaping: unreserved ASCII kept, space as '+', the rest %xx (lower-case hex).
        public static string EscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            var sb = new StringBuilder();
            foreach (byte b in e.GetBytes(s))
            {
                char c = (char)b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.' || c == '*') sb.Append(c);
                else if (c == ' ') sb.Append('+');
                else sb.Append('%').Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
        public static string UnEscapeURL(string s) { return UnEscapeURL(s, Encoding.UTF8); }
        public static string UnEscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            var bytes = new List<byte>();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '+') bytes.Add((byte)' ');
                else if (s[i] == '%' && i + 2 < s.Length) { bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16)); i += 2; }
                else bytes.AddRange(e.GetBytes(s[i].ToString()));
            }
            return e.GetString(bytes.ToArray());
        }
    }

    public partial class GUIStyleState { public Color textColor { get; set; } = Color.black; }
    public partial class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { alignment = other.alignment; fontSize = other.fontSize; fontStyle = other.fontStyle; normal.textColor = other.normal.textColor; }
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool wordWrap { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }
    public partial class GUIContent { public string text { get; set; } public GUIContent() { } }
    /// Immediate-mode GUI: nothing is drawn; the last label of each frame can be read.
    public static partial class GUI
    {
        public static string LastLabel { get; private set; }
        public static int depth { get; set; }
        public static void Label(Rect position, string text) { LastLabel = text; }
        public static void Label(Rect position, string text, GUIStyle style) { LastLabel = text; }
    }
}
