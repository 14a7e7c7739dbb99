// Stand-in for the BestHTTP plug-in's HTTPProxy: the proxy address a request goes through.
using System;

namespace BestHTTP
{
    public class HTTPProxy
    {
        public Uri Address { get; private set; }
        public HTTPProxy(Uri address) { Address = address; }
    }
}
