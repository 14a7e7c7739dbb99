// Stand-in for UnityEngine.Texture2D (members the BestHTTP stand-in needs; to be reconciled with the Unity part).
namespace UnityEngine
{
    public partial class Texture2D : Object
    {
        public int width { get; private set; }
        public int height { get; private set; }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }
}
