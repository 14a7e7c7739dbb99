// Stand-in for the Unity engine: assets (textures, sprites, materials, shaders, meshes, fonts, clips, text
// and scriptable objects). Nothing is drawn or decoded: an asset keeps what the scripts set and read.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Keeps asset state in memory for the scripts. A Texture2D holds one array of 32-bit colours
    /// that every pixel call reads and writes through a clamped index. A Material holds a
    /// name-keyed property table, a Mesh holds its arrays, and a TextAsset holds raw bytes.
    /// Creating a ScriptableObject sends Awake and then OnEnable through the engine stub.
    /// </summary>
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3 }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, ETC_RGB4 = 34, ETC2_RGBA8 = 47, ASTC_4x4 = 48 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7, R8 = 16 }
    public enum RenderTextureReadWrite { Default = 0, Linear = 1, sRGB = 2 }
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }
    public enum SpritePackingMode { Tight = 0, Rectangle = 1 }
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    /// A texture keeps its pixels in memory (32-bit colours); encoded images are kept as bytes, not decoded.
    public sealed partial class Texture2D : Texture
    {
        Color32[] m_pixels;
        byte[] m_encoded;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            base.width = width; base.height = height; format = textureFormat; mipmapCount = mipChain ? 1 + (int)Math.Log(Math.Max(1, Math.Max(width, height)), 2) : 1;
            m_pixels = new Color32[Math.Max(0, width * height)];
            for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = new Color32(205, 205, 205, 205);
        }
        public TextureFormat format { get; private set; }
        public int mipmapCount { get; private set; }
        /// <summary>
        /// Each read builds a new 4x4 texture, whereas Unity returns one shared built-in texture.
        /// </summary>
        public static Texture2D whiteTexture { get { return Solid(Color.white); } }
        public static Texture2D blackTexture { get { return Solid(Color.black); } }
        static Texture2D Solid(Color c) { var t = new Texture2D(4, 4); t.SetPixels(new Color[16].Fill(c)); t.Apply(); return t; }

        /// <summary>
        /// Out-of-range coordinates are always clamped to the edge, whatever the wrap mode, whereas
        /// Unity clamps or repeats according to the texture's wrap mode.
        /// </summary>
        int Index(int x, int y) { return Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1); }
        public Color GetPixel(int x, int y) { return m_pixels.Length == 0 ? Color.clear : (Color)m_pixels[Index(x, y)]; }
        /// <summary>
        /// Takes the single pixel at the truncated coordinate, so nothing is blended, whereas Unity
        /// interpolates between the four nearest pixels. For example, u = 0.5 on a texture 4 pixels
        /// wide reads column 2.
        /// </summary>
        public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * width), (int)(v * height)); }
        public void SetPixel(int x, int y, Color color) { if (m_pixels.Length > 0) m_pixels[Index(x, y)] = color; }
        public Color[] GetPixels() { return GetPixels(0, 0, width, height); }
        public Color[] GetPixels(int miplevel) { return GetPixels(); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) r[j * blockWidth + i] = GetPixel(x + i, y + j);
            return r;
        }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight, int miplevel) { return GetPixels(x, y, blockWidth, blockHeight); }
        public Color32[] GetPixels32() { return (Color32[])m_pixels.Clone(); }
        public Color32[] GetPixels32(int miplevel) { return GetPixels32(); }
        public void SetPixels(Color[] colors) { SetPixels(0, 0, width, height, colors); }
        public void SetPixels(Color[] colors, int miplevel) { SetPixels(colors); }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel) { SetPixels(x, y, blockWidth, blockHeight, colors); }
        public void SetPixels32(Color32[] colors) { Array.Copy(colors, m_pixels, Math.Min(colors.Length, m_pixels.Length)); }
        public void SetPixels32(Color32[] colors, int miplevel) { SetPixels32(colors); }
        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors)
        {
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors, int miplevel) { SetPixels32(x, y, blockWidth, blockHeight, colors); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public void Compress(bool highQuality) { }
        public bool Resize(int w, int h) { width = w; height = h; m_pixels = new Color32[w * h]; return true; }
        public bool Resize(int w, int h, TextureFormat f, bool hasMipMap) { format = f; return Resize(w, h); }
        /// <summary>
        /// Does nothing, so the texture keeps its pixels, whereas Unity copies them from the active
        /// render target.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        /// <summary>
        /// Always gives four bytes per pixel in r, g, b, a order, whatever the format, whereas
        /// Unity returns the data in the texture's own format.
        /// </summary>
        public byte[] GetRawTextureData()
        {
            var b = new byte[m_pixels.Length * 4];
            for (int i = 0; i < m_pixels.Length; i++) { b[i * 4] = m_pixels[i].r; b[i * 4 + 1] = m_pixels[i].g; b[i * 4 + 2] = m_pixels[i].b; b[i * 4 + 3] = m_pixels[i].a; }
            return b;
        }
        public void LoadRawTextureData(byte[] data)
        {
            for (int i = 0; i < m_pixels.Length && i * 4 + 3 < data.Length; i++) m_pixels[i] = new Color32(data[i * 4], data[i * 4 + 1], data[i * 4 + 2], data[i * 4 + 3]);
        }
        /// Image bytes are kept, not decoded (no image codec): the size is read from a PNG header if present.
        public bool LoadImage(byte[] data) { return LoadImage(data, false); }
        /// <summary>
        /// Unity decodes the image into pixels. Here any non-empty data returns true and is only
        /// kept for EncodeToPNG. When bytes 1 to 3 read PNG, the width and height come from bytes
        /// 16 to 23 as big-endian integers, and Resize then zeroes the pixels. Other data leaves
        /// both size and pixels unchanged.
        /// </summary>
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            if (data == null || data.Length == 0) return false;
            m_encoded = (byte[])data.Clone();
            if (data.Length > 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                int w = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19], h = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
                Resize(w, h);
            }
            return true;
        }
        /// <summary>
        /// Returns the loaded bytes unchanged, or, when nothing was loaded, raw RGBA bytes that are
        /// not a PNG, whereas Unity always encodes a PNG.
        /// </summary>
        public byte[] EncodeToPNG() { return m_encoded != null ? (byte[])m_encoded.Clone() : GetRawTextureData(); }
        public Rect[] PackTextures(Texture2D[] textures, int padding) { return PackTextures(textures, padding, 2048, false); }
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize) { return PackTextures(textures, padding, maximumAtlasSize, false); }
        /// Packs the textures side by side in one row; returns each one's UV rect.
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize, bool makeNoLongerReadable)
        {
            int w = 0, h = 0;
            foreach (Texture2D t in textures) { w += t.width + padding; h = Math.Max(h, t.height); }
            Resize(Math.Max(1, w), Math.Max(1, h));
            var rects = new Rect[textures.Length]; int x = 0;
            for (int i = 0; i < textures.Length; i++)
            {
                SetPixels(x, 0, textures[i].width, textures[i].height, textures[i].GetPixels());
                rects[i] = new Rect((float)x / width, 0, (float)textures[i].width / width, (float)textures[i].height / height);
                x += textures[i].width + padding;
            }
            return rects;
        }
    }

    static class ArrayFill
    {
        public static T[] Fill<T>(this T[] a, T v) { for (int i = 0; i < a.Length; i++) a[i] = v; return a; }
    }

    public partial class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { base.width = width; base.height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite) : this(width, height, depth, format) { }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public bool Create() { return true; }
        public void Release() { }
    }

    public sealed partial class Sprite : Object
    {
        public Rect rect { get; private set; }
        public Texture2D texture { get; private set; }
        public Texture2D associatedAlphaSplitTexture { get { return null; } }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Vector4 border { get; private set; }
        public bool packed { get { return false; } }
        public Bounds bounds { get { return new Bounds(new Vector3((rect.width / 2 - pivot.x) / pixelsPerUnit, (rect.height / 2 - pivot.y) / pixelsPerUnit, 0), new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0.2f)); } }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, Vector4.zero); }
        /// pivot is normalised (0..1) as in Unity; the sprite keeps it in pixels.
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            if (texture == null) throw new ArgumentNullException("texture");
            return new Sprite { texture = texture, rect = rect, pivot = Vector2.Scale(pivot, rect.size), pixelsPerUnit = pixelsPerUnit, border = border, name = texture.name };
        }
        /// A blank sprite (placeholder for an asset the tree does not hold).
        internal static Sprite Blank(string name) { var s = Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f)); s.name = name; s.texture.name = name; return s; }
    }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        static readonly HashSet<string> s_globalKeywords = new HashSet<string>();
        /// <summary>
        /// Always returns a new shader carrying the given name, even when no shader has it, whereas
        /// Unity returns null when none is found.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
        internal static string NameOf(int id) { lock (s_ids) { foreach (var p in s_ids) if (p.Value == id) return p.Key; } return "#" + id; }
        public static void EnableKeyword(string keyword) { s_globalKeywords.Add(keyword); }
    }

    /// A material keeps the properties set on it (no rendering).
    public partial class Material : Object
    {
        readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        readonly HashSet<string> m_keywords = new HashSet<string>();
        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source)
        {
            shader = source.shader; name = source.name; renderQueue = source.renderQueue;
            foreach (var p in source.m_props) m_props[p.Key] = p.Value;
            foreach (string k in source.m_keywords) m_keywords.Add(k);
        }
        public Material(string contents) { shader = Shader.Find(contents); }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        T Get<T>(string n, T def) { return m_props.TryGetValue(n, out object v) && v is T t ? t : def; }
        /// <summary>
        /// True only for properties already set on this material, whereas Unity answers for the
        /// properties the shader declares.
        /// </summary>
        public bool HasProperty(string n) { return m_props.ContainsKey(n); }
        public void SetFloat(string n, float v) { m_props[n] = v; }
        public void SetFloat(int id, float v) { SetFloat(Shader.NameOf(id), v); }
        public float GetFloat(string n) { return Get(n, 0f); }
        public void SetInt(string n, int v) { m_props[n] = (float)v; }
        public int GetInt(string n) { return (int)Get(n, 0f); }
        public void SetColor(string n, Color v) { m_props[n] = v; }
        public Color GetColor(string n) { return Get(n, Color.white); }
        public void SetVector(string n, Vector4 v) { m_props[n] = v; }
        public Vector4 GetVector(string n) { return Get(n, Vector4.zero); }
        public void SetTexture(string n, Texture v) { m_props[n] = v; }
        public Texture GetTexture(string n) { return Get<Texture>(n, null); }
        public void SetTextureOffset(string n, Vector2 v) { m_props[n + "_ST_offset"] = v; }
        public Vector2 GetTextureOffset(string n) { return Get(n + "_ST_offset", Vector2.zero); }
        public void SetTextureScale(string n, Vector2 v) { m_props[n + "_ST_scale"] = v; }
        public Vector2 GetTextureScale(string n) { return Get(n + "_ST_scale", Vector2.one); }
        public bool SetPass(int pass) { return true; }
    }

    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

    /// A mesh keeps its vertex data (no GPU upload).
    public sealed partial class Mesh : Object
    {
        public Mesh() { name = ""; }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public void Clear() { Clear(true); }
        public void Clear(bool keepVertexLayout) { vertices = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0]; uv2 = new Vector2[0]; colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0]; tangents = new Vector4[0]; }
        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = new Bounds(); return; }
            var b = new Bounds(vertices[0], Vector3.zero); foreach (Vector3 v in vertices) b.Encapsulate(v); bounds = b;
        }
    }

    public sealed partial class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        public int fontSize { get; set; } = 16;
        public static event Action<Font> textureRebuilt;
        internal static void RaiseRebuilt(Font f) { textureRebuilt?.Invoke(f); }
    }

    /// Text or bytes from the data that ships under Resources.
    public partial class TextAsset : Object
    {
        byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_bytes = bytes; }
        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }
        public byte[] bytes { get { return m_bytes; } }
        public override string ToString() { return text; }
    }

    public partial class ScriptableObject : Object
    {
        public ScriptableObject() { }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        /// <summary>
        /// Searches only the assembly that defines ScriptableObject, matching by simple type name,
        /// and returns null when no type matches. Unity also finds types in the game's own script
        /// assemblies.
        /// </summary>
        public static ScriptableObject CreateInstance(string className)
        {
            foreach (Type t in typeof(ScriptableObject).Assembly.GetTypes())
                if (t.Name == className && typeof(ScriptableObject).IsAssignableFrom(t)) return CreateInstance(t);
            return null;
        }
        /// Creates the object and sends it Awake and OnEnable, as Unity does.
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            Engine.SendAssetMessage(so, "Awake");
            Engine.SendAssetMessage(so, "OnEnable");
            return so;
        }
    }

    public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, MOD = 12, MPEG = 13, OGGVORBIS = 14, WAV = 20 }
    public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }

    public sealed partial class AudioClip : Object
    {
        public float length { get; internal set; }
        public int samples { get; internal set; }
        public int channels { get; internal set; } = 2;
        public int frequency { get; internal set; } = 44100;
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = (float)lengthSamples / frequency };
        }
    }

    public partial class Motion : Object { }

    public sealed partial class AnimationClip : Motion
    {
        public float length { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
    }

    public sealed partial class AnimationEvent
    {
        public string stringParameter = "", functionName = "";
        public float floatParameter, time;
        public int intParameter;
        public Object objectReferenceParameter;
    }

    public partial class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }
    public partial class AnimatorOverrideController : RuntimeAnimatorController
    {
        public AnimatorOverrideController() { }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
    }
}
