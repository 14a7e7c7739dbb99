// Engine members that the outside-library stand-ins (DOTween, Spine, Vectrosity, CurvedUI) need, until the
// Unity stand-in holds them; reconciled with stubs/UnityEngine at merge.
namespace UnityEngine
{
    public partial class RectTransform : Transform { public Vector2 anchoredPosition { get; set; } }
    public partial class CanvasGroup : Behaviour { public float alpha { get; set; } = 1f; }
    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)System.Activator.CreateInstance(typeof(T), true); }
    }
    public partial class Material : Object
    {
        readonly System.Collections.Generic.Dictionary<string, object> m_values = new System.Collections.Generic.Dictionary<string, object>();
        T Get<T>(string n, T d) { return m_values.TryGetValue(n, out object v) ? (T)v : d; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public Color GetColor(string n) { return Get(n, Color.white); }
        public void SetColor(string n, Color c) { m_values[n] = c; }
        public float GetFloat(string n) { return Get(n, 0f); }
        public void SetFloat(string n, float f) { m_values[n] = f; }
        public Vector4 GetVector(string n) { return Get(n, new Vector4()); }
        public void SetVector(string n, Vector4 v) { m_values[n] = v; }
        public Vector2 GetTextureOffset(string n) { return Get(n + "_offset", Vector2.zero); }
        public void SetTextureOffset(string n, Vector2 v) { m_values[n + "_offset"] = v; }
        public Vector2 GetTextureScale(string n) { return Get(n + "_scale", Vector2.one); }
        public void SetTextureScale(string n, Vector2 v) { m_values[n + "_scale"] = v; }
    }
    public partial struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Vector4 operator +(Vector4 a, Vector4 b) { return new Vector4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w); }
        public static Vector4 operator -(Vector4 a, Vector4 b) { return new Vector4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w); }
        public static Vector4 operator *(Vector4 a, float d) { return new Vector4(a.x * d, a.y * d, a.z * d, a.w * d); }
    }
    public partial struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }
    public partial struct Keyframe
    {
        public float time, value, inTangent, outTangent;
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0; outTangent = 0; }
    }
    public partial class AnimationCurve
    {
        public Keyframe[] keys = new Keyframe[0];
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }
        /// Hermite between the keys around `time`, clamped to the first and last keys.
        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                if (time > keys[i].time) continue;
                Keyframe a = keys[i - 1], b = keys[i];
                float dt = b.time - a.time, t = dt > 0 ? (time - a.time) / dt : 1, t2 = t * t, t3 = t2 * t;
                return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * dt * a.outTangent + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * dt * b.inTangent;
            }
            return keys[keys.Length - 1].value;
        }
    }
    public partial class Camera : Behaviour
    {
        public float aspect { get; set; } = 16f / 9f;
        public Color backgroundColor { get; set; }
        public float farClipPlane { get; set; } = 1000f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float fieldOfView { get; set; } = 60f;
        public float orthographicSize { get; set; } = 5f;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get; set; }
    }
    public partial class Light : Behaviour { public Color color { get; set; } = Color.white; public float intensity { get; set; } = 1f; public float shadowStrength { get; set; } = 1f; }
    public partial class Renderer : Component { }
    public partial class LineRenderer : Renderer { public Color startColor { get; set; } = Color.white; public Color endColor { get; set; } = Color.white; }
    public partial class TrailRenderer : Renderer { public float startWidth { get; set; } = 1f; public float endWidth { get; set; } = 1f; public float time { get; set; } = 5f; }
    public partial class AudioSource : Behaviour { public float volume { get; set; } = 1f; public float pitch { get; set; } = 1f; }
    public partial class Rigidbody : Component
    {
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
    }
    public partial class Mesh : Object { }
    public partial class Texture : Object { }
    public partial class Canvas : Behaviour { }
    [System.AttributeUsage(System.AttributeTargets.Field)] public partial class SerializeField : System.Attribute { }
    public partial class PropertyAttribute : System.Attribute { }
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public partial class RequireComponent : System.Attribute { public RequireComponent(System.Type requiredComponent) { } }
    public partial class ExecuteInEditMode : System.Attribute { }
}

namespace UnityEngine.UI
{
    public partial class Graphic : MonoBehaviour { public virtual Color color { get; set; } = Color.white; }
    public partial class Image : Graphic { public float fillAmount { get; set; } = 1f; }
    public partial class RawImage : Graphic { }
}
