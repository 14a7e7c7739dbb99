// Stand-in for the BestHTTP plug-in's HTTPResponse: the status and body of a finished request.
using System.Text;

namespace BestHTTP
{
    public class HTTPResponse
    {
        UnityEngine.Texture2D m_texture;

        public int StatusCode { get; private set; }
        public string Message { get; private set; }
        public bool IsSuccess { get { return StatusCode >= 200 && StatusCode < 300; } }
        public byte[] Data { get; private set; }
        public string DataAsText { get { return Data == null ? null : Encoding.UTF8.GetString(Data); } }

        /// No image decoding here: a blank texture stands for the body.
        public UnityEngine.Texture2D DataAsTexture2D
        {
            get { if (Data != null && m_texture == null) m_texture = new UnityEngine.Texture2D(1, 1); return m_texture; }
        }

        public HTTPResponse(int statusCode, string message, byte[] data)
        {
            StatusCode = statusCode; Message = message; Data = data;
        }
    }
}
