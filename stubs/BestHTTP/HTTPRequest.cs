// Stand-in for the BestHTTP plug-in's HTTPRequest, HTTPMethods and the finished-callback delegate:
// real HTTP through System.Net.Http; the callback runs on the engine's main loop, as the plug-in does.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    public enum HTTPMethods { Get, Head, Post, Put, Delete, Patch }

    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);

    public class HTTPRequest
    {
        // No system proxy: the game only reaches 127.0.0.1 here, or the proxy it sets itself.
        static readonly HttpClient s_client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

        readonly Dictionary<string, string> m_headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
        TimeSpan m_timeout = TimeSpan.FromSeconds(60);
        bool m_sent;

        public Uri Uri { get; private set; }
        public HTTPMethods MethodType { get; private set; }
        public OnRequestFinishedDelegate Callback { get; set; }
        public byte[] RawData { get; set; }
        public HTTPProxy Proxy { get; set; }
        public bool IsKeepAlive { get; set; } = true;
        /// The exception of a failed request (the callback then gets a null response).
        public Exception Exception { get; private set; }

        /// Takes effect even when set after Send, as the callers do.
        public TimeSpan Timeout
        {
            get { return m_timeout; }
            set { m_timeout = value; if (m_sent) m_cancel.CancelAfter(value); }
        }

        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
        {
            Uri = uri; MethodType = methodType; Callback = callback;
        }

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback) : this(uri, HTTPMethods.Get, callback) { }

        /// Requests sent and not yet answered (the host waits for them, and their queued callbacks, before the player's next tap).
        public static int Pending { get { return s_pending; } }
        static int s_pending;

        public void SetHeader(string name, string value) { m_headers[name] = value; }

        public HTTPRequest Send()
        {
            m_sent = true;
            Interlocked.Increment(ref s_pending);
            m_cancel.CancelAfter(m_timeout);
            Task.Run(Run);
            return this;
        }

        async Task Run()
        {
            HTTPResponse response = null;
            try
            {
                using (HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(MethodType.ToString().ToUpperInvariant()), Uri))
                {
                    if (RawData != null) msg.Content = new ByteArrayContent(RawData);
                    foreach (KeyValuePair<string, string> h in m_headers)
                    {
                        if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value))
                        {
                            if (msg.Content == null) msg.Content = new ByteArrayContent(new byte[0]);
                            msg.Content.Headers.Remove(h.Key);
                            msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    }
                    msg.Headers.ConnectionClose = !IsKeepAlive;
                    HttpClient client = s_client;
                    if (Proxy != null)
                        client = new HttpClient(new HttpClientHandler { Proxy = new System.Net.WebProxy(Proxy.Address), UseProxy = true }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
                    using (HttpResponseMessage res = await client.SendAsync(msg, m_cancel.Token).ConfigureAwait(false))
                    {
                        byte[] data = await res.Content.ReadAsByteArrayAsync(m_cancel.Token).ConfigureAwait(false);
                        response = new HTTPResponse((int)res.StatusCode, res.ReasonPhrase, data);
                    }
                    if (client != s_client) client.Dispose();
                }
            }
            catch (Exception e)
            {
                Exception = e;
                response = null;
            }
            HTTPResponse answer = response;
            UnityEngine.Engine.RunOnMainThread(() => { if (Callback != null) Callback(this, answer); });
            Interlocked.Decrement(ref s_pending);
        }
    }
}
