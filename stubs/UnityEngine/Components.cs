// Stand-in for the Unity engine: the built-in components that the scripts hold (renderers, camera, light,
// animator and legacy animation, audio, particles, colliders and rigidbodies). No renderer, audio device
// or physics: each keeps the state that the scripts set; animation and sound play on the simulated clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Renderer : Component
    {
        /// <summary>
        /// Each component keeps the values the scripts set, starting from Unity's defaults. Derived
        /// values are computed on each read or call: a camera's pixel rect and viewport mapping
        /// come from the screen size, an audio source's play state from Time.time, and a
        /// rigidbody's velocity after a force from Time.fixedDeltaTime.
        /// </summary>
        Material[] m_materials = new Material[0];
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        /// <summary>
        /// The getter hands back the shared first material itself, whereas Unity's getter makes a
        /// per-renderer copy on first use.
        /// </summary>
        public Material material { get { return m_materials.Length > 0 ? m_materials[0] : null; } set { m_materials = new[] { value }; } }
        public Material[] materials { get { return m_materials; } set { m_materials = value ?? new Material[0]; } }
    }
    public partial class SpriteRenderer : Renderer
    {
    }
    public partial class MeshRenderer : Renderer { }
    public partial class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh { get; set; } }
    public partial class LineRenderer : Renderer
    {
        Vector3[] m_positions = new Vector3[0];
        public int positionCount { get { return m_positions.Length; } set { Array.Resize(ref m_positions, value); } }
        public int numPositions { get { return positionCount; } set { positionCount = value; } }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
    }
    public partial class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    /// A camera with an orthographic or perspective projection of the screen's size (no rendering).
    public partial class Camera : Behaviour
    {
        static readonly List<Camera> s_cameras = new List<Camera>();
        public static Camera main { get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")); } }
        public static Camera[] allCameras { get { s_cameras.RemoveAll(c => c == null); return s_cameras.Where(c => c.isActiveAndEnabled && !c.gameObject.InAsset).ToArray(); } }
        public Camera() { s_cameras.Add(this); }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect
        {
            get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
            set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
        }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        float m_aspect = -1f;
        /// The screen's aspect unless set (ResetAspect goes back to it).
        public float aspect { get { return m_aspect > 0 ? m_aspect : pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; } set { m_aspect = value; } }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 l = transform.InverseTransformPoint(p);
            float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * Math.Max(l.z, 1e-6f);
            float w = h * aspect;
            return new Vector3(0.5f + l.x / (2 * w), 0.5f + l.y / (2 * h), l.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * v.z;
            float w = h * aspect;
            return transform.TransformPoint(new Vector3((v.x - 0.5f) * 2 * w, (v.y - 0.5f) * 2 * h, v.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { Vector3 v = WorldToViewportPoint(p); Rect r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
        public Vector3 ScreenToWorldPoint(Vector3 s) { Rect r = pixelRect; return ViewportToWorldPoint(new Vector3((s.x - r.x) / r.width, (s.y - r.y) / r.height, s.z)); }
    }

    public partial struct Ray
    {
        Vector3 m_o, m_d;
        public Ray(Vector3 origin, Vector3 direction) { m_o = origin; m_d = direction.normalized; }
    }

    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public partial class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float shadowStrength { get; set; } = 1f;
    }

    public partial class AudioListener : Behaviour
    {
    }

    /// Plays nothing; keeps the clip, volume and play state, and stops a non-looping clip after its length.
    public partial class AudioSource : Behaviour
    {
        float m_startedAt = -1f;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying
        {
            get
            {
                if (m_startedAt < 0f || m_paused) return false;
                if (!loop && clip != null && clip.length > 0f && (Time.time - m_startedAt) * Math.Abs(pitch) >= clip.length) m_startedAt = -1f;
                return m_startedAt >= 0f;
            }
        }
        bool m_paused;
        public void Play() { m_startedAt = Time.time; m_paused = false; }
        /// <summary>
        /// Does nothing, so isPlaying stays as it was, whereas Unity plays the clip over any
        /// current sound.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
    }

    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
    public enum ForceMode2D { Force = 0, Impulse = 1 }
    public enum RigidbodyType2D { Dynamic = 0, Kinematic = 1, Static = 2 }

    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        /// <summary>
        /// A zero-size box at the transform's position rather than the collider's shape, whereas
        /// Unity gives the world-space bounds of the shape.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }
    public partial class BoxCollider : Collider { }
    public partial class SphereCollider : Collider { }
    public partial class CapsuleCollider : Collider { }
    public partial class MeshCollider : Collider { }

    public partial class Collider2D : Behaviour
    {
    }
    public partial class BoxCollider2D : Collider2D { }
    public partial class CircleCollider2D : Collider2D { public float radius { get; set; } = 0.5f; }
    public partial class PolygonCollider2D : Collider2D { }

    /// No physics step: the velocity and flags are kept; forces change the velocity by mass.
    public partial class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get; set; } = 1f;
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        /// <summary>
        /// The velocity changes at once rather than at the next physics step. Force mode divides by
        /// mass and scales by fixedDeltaTime: a force of (10, 0, 0) on a mass of 2 with a step of
        /// 0.02 adds 0.1 to velocity.x.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            switch (mode)
            {
                case ForceMode.Impulse: velocity += force / mass; break;
                case ForceMode.VelocityChange: velocity += force; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                default: velocity += force / mass * Time.fixedDeltaTime; break;
            }
        }
    }
    [Flags] public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }
    public partial class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float mass { get; set; } = 1f;
        public void AddForce(Vector2 force, ForceMode2D mode) { velocity += mode == ForceMode2D.Impulse ? force / mass : force / mass * Time.fixedDeltaTime; }
    }

    public partial struct RaycastHit
    {
        public Collider collider { get; set; }
    }
    public partial struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
        public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
    }

    /// No physics scene: rays hit nothing.
    public static partial class Physics
    {
        public const int DefaultRaycastLayers = -5;
    }
    public static partial class Physics2D
    {
    }
    public partial class Collision2D { public Collider2D collider { get; internal set; } }

    public partial struct LayerMask
    {
        int m_Mask;
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
        static readonly string[] s_names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>
        /// Knows only the built-in layer names listed. Any other name, including a project's own
        /// layers, gives -1.
        /// </summary>
        public static int NameToLayer(string layerName) { return Array.IndexOf(s_names, layerName); }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
    public enum BlendMode { Zero = 0, One = 1, DstColor = 2, SrcColor = 3, OneMinusDstColor = 4, SrcAlpha = 5, OneMinusSrcColor = 6, DstAlpha = 7, OneMinusDstAlpha = 8, SrcAlphaSaturate = 9, OneMinusSrcAlpha = 10 }
    public enum CompareFunction { Disabled = 0, Never = 1, Less = 2, Equal = 3, LessEqual = 4, Greater = 5, NotEqual = 6, GreaterEqual = 7, Always = 8 }
    public enum StencilOp { Keep = 0, Zero = 1, Replace = 2, IncrementSaturate = 3, DecrementSaturate = 4, Invert = 5, IncrementWrap = 6, DecrementWrap = 7 }
    public enum ColorWriteMask { Alpha = 1, Blue = 2, Green = 4, Red = 8, All = 15 }
}
