// Stand-in for the Unity engine: Animator, legacy Animation and ParticleSystem. No clips are sampled:
// the state that the scripts start, set and query is kept and advances on the simulated clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    public partial struct AnimatorStateInfo
    {
        internal int m_name; internal float m_length, m_normalizedTime, m_speed;
        public float normalizedTime { get { return m_normalizedTime; } }
        public float length { get { return m_length; } }
    }

    public partial class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
    }

    /// Keeps the state that Play starts (time counted on the clock, 1 s long unless the controller holds
    /// a clip of that name) and the parameters that the scripts set.
    public partial class Animator : Behaviour
    {
        static readonly Dictionary<int, string> s_names = new Dictionary<int, string>();
        readonly Dictionary<int, object> m_params = new Dictionary<int, object>();
        readonly Dictionary<int, float> m_layerWeights = new Dictionary<int, float>();
        int m_state; float m_stateStart; float m_stateOffset; bool m_initialized;

        public static int StringToHash(string name)
        {
            // The hash is not Unity's, so a hash that was written into the code as a literal
            // number matches no name here. Each name is recorded so that NameOf can turn a hash
            // back into its name.
            int h = name == null ? 0 : name.Aggregate(5381, (a, c) => unchecked(a * 33 + c));
            lock (s_names) s_names[h] = name;
            return h;
        }
        internal static string NameOf(int hash) { lock (s_names) return s_names.TryGetValue(hash, out string n) ? n : ""; }

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public AnimatorUpdateMode updateMode { get; set; }
        public bool isInitialized { get { return m_initialized || (runtimeAnimatorController != null && isActiveAndEnabled); } }

        float Now { get { return updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledTime : Time.time; } }
        float StateLength
        {
            get
            {
                string n = NameOf(m_state);
                AnimationClip c = runtimeAnimatorController?.animationClips?.FirstOrDefault(x => x != null && x.name == n);
                return c != null && c.length > 0 ? c.length : 1f;
            }
        }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, float.NegativeInfinity); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, float.NegativeInfinity); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, float.NegativeInfinity); }
        /// <summary>
        /// The layer is ignored: there is one current state for all layers, whereas Unity keeps one
        /// per layer.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            bool same = stateNameHash == m_state;
            m_state = stateNameHash; m_initialized = true;
            if (!same || !float.IsNegativeInfinity(normalizedTime)) { m_stateStart = Now; m_stateOffset = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime; }
        }
        /// <summary>
        /// No transitions or parameters are evaluated, unlike Unity. Only the state's start is
        /// moved earlier, so normalizedTime grows by deltaTime × speed / length; with a 2 s clip at
        /// speed 1, Update(0.5f) adds 0.25.
        /// </summary>
        public void Update(float deltaTime) { m_stateStart -= deltaTime; }
        public void Rebind() { m_params.Clear(); m_state = 0; m_stateStart = Now; m_stateOffset = 0; m_initialized = true; }

        /// <summary>
        /// layerIndex is ignored, and normalizedTime keeps growing past 1 for every state.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            float len = StateLength;
            return new AnimatorStateInfo { m_name = m_state, m_length = len, m_speed = speed, m_normalizedTime = m_stateOffset + (Now - m_stateStart) * speed / len };
        }

        T Get<T>(int id) { return m_params.TryGetValue(id, out object v) && v is T t ? t : default(T); }
        public void SetTrigger(string name) { SetTrigger(StringToHash(name)); }
        /// <summary>
        /// Nothing consumes a trigger here; it stays true until ResetTrigger is called, where Unity
        /// clears it when a transition uses it.
        /// </summary>
        public void SetTrigger(int id) { m_params[id] = true; }
        public void ResetTrigger(int id) { m_params[id] = false; }
        public void SetBool(string name, bool value) { m_params[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_params[id] = value; }
        public bool GetBool(string name) { return Get<bool>(StringToHash(name)); }
        public bool GetBool(int id) { return Get<bool>(id); }
        public void SetFloat(string name, float value) { m_params[StringToHash(name)] = value; }
    }

    public partial class Avatar : Object { }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

    [Serializable] public partial class TrackedReference { }

    [Serializable]
    public sealed partial class AnimationState : TrackedReference
    {
        internal Animation m_owner; internal float m_start = -1f; internal float m_pausedTime;
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public WrapMode wrapMode { get; set; }
        public float speed { get; set; } = 1f;
        public float length { get { return clip != null && clip.length > 0 ? clip.length : 1f; } }
        public int layer { get; set; }
        public float time
        {
            get { return enabled ? (Time.time - m_start) * speed : m_pausedTime; }
            set { m_start = Time.time - (speed == 0 ? 0 : value / speed); m_pausedTime = value; }
        }
        internal bool Running
        {
            get
            {
                if (!enabled) return false;
                WrapMode w = wrapMode == WrapMode.Default ? m_owner.wrapMode : wrapMode;
                if ((w == WrapMode.Once || w == WrapMode.Default) && time >= length) { enabled = false; m_pausedTime = 0; }
                return enabled;
            }
        }
    }

    /// Legacy animation: states by clip name, playing for their clip's length on the clock.
    public sealed partial class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> m_states = new List<AnimationState>();
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }

        AnimationState State(string n, AnimationClip c = null)
        {
            AnimationState s = m_states.FirstOrDefault(x => x.name == n);
            if (s == null) { s = new AnimationState { m_owner = this, name = n, clip = c ?? new AnimationClip { name = n } }; m_states.Add(s); }
            else if (c != null) s.clip = c;
            return s;
        }
        public AnimationState this[string name] { get { return m_states.FirstOrDefault(x => x.name == name); } }
        public bool Play() { return Play(PlayMode.StopSameLayer); }
        /// The default clip is the first state (none on a blank animation: nothing plays, as in Unity).
        public bool Play(PlayMode mode) { return m_states.Count > 0 && Play(m_states[0].name, mode); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            // The clips of the missing scene are not here: a state is made for the name asked.
            AnimationState s = this[animation] ?? State(animation);
            foreach (AnimationState o in m_states) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.enabled = false;
            s.enabled = true; s.time = 0;
            // This returns true even for a name that had no clip, where Unity returns false.
            return true;
        }
        /// <summary>
        /// There is no blend: fadeLength is ignored and the switch happens at once, as Play does.
        /// </summary>
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }
        public void Stop() { foreach (AnimationState s in m_states) { s.enabled = false; s.m_pausedTime = 0; } }
        public void Stop(string name) { AnimationState s = this[name]; if (s != null) { s.enabled = false; s.m_pausedTime = 0; } }
        public IEnumerator GetEnumerator() { return m_states.ToList().GetEnumerator(); }
    }

    public enum ParticleSystemShapeType { Sphere = 0, Hemisphere = 2, Cone = 4, Box = 5, Mesh = 6, ConeVolume = 8, Circle = 10, SingleSidedEdge = 12, MeshRenderer = 13, SkinnedMeshRenderer = 14, BoxShell = 15, BoxEdge = 16, Donut = 17, Rectangle = 18, Sprite = 19, SpriteRenderer = 20 }
    public enum ParticleSystemMeshShapeType { Vertex = 0, Edge = 1, Triangle = 2 }
    public enum ParticleSystemShapeMultiModeValue { Random = 0, Loop = 1, PingPong = 2, BurstSpread = 3 }
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }
    public enum ParticleSystemGradientMode { Color = 0, Gradient = 1, TwoColors = 2, TwoGradients = 3, RandomColor = 4 }
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemRenderMode { Billboard = 0, Stretch = 1, HorizontalBillboard = 2, VerticalBillboard = 3, Mesh = 4, None = 5 }

    /// No particles are simulated: play state, time and module settings are kept.
    public sealed partial class ParticleSystem : Component
    {
        public partial struct MinMaxCurve
        {
            public ParticleSystemCurveMode mode { get; set; }
            public float constant { get; set; }
            public float constantMin { get; set; }
            public float constantMax { get; set; }
            public float curveMultiplier { get; set; }
            public AnimationCurve curve { get; set; }
            public MinMaxCurve(float constant) : this() { mode = ParticleSystemCurveMode.Constant; this.constant = constant; constantMax = constant; }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }
        public partial struct MinMaxGradient
        {
            public ParticleSystemGradientMode mode { get; set; }
            public Color color { get; set; }
            public Color colorMin { get; set; }
            public Color colorMax { get; set; }
            public Gradient gradient { get; set; }
            public MinMaxGradient(Color color) : this() { mode = ParticleSystemGradientMode.Color; this.color = color; colorMax = color; }
            public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
        }

        [Serializable] internal sealed class MainData
        {
            public float duration = 5f, simulationSpeed = 1f, startLifetimeMultiplier = 5f, startSpeedMultiplier = 5f, startSizeMultiplier = 1f;
            public bool loop = true, playOnAwake = true;
            public int maxParticles = 1000;
            public MinMaxCurve startLifetime = 5f, startSpeed = 5f, startSize = 1f;
            public MinMaxGradient startColor = Color.white;
            public ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Local;
        }
        [Serializable] internal sealed class EmissionData { public bool enabled = true; public MinMaxCurve rateOverTime = 10f, rateOverDistance; public float rateOverTimeMultiplier = 10f; public int burstCount; }
        [Serializable] internal sealed class ShapeData
        {
            public bool enabled = true, alignToDirection, useMeshColors = true, useMeshMaterialIndex;
            public ParticleSystemShapeType shapeType = ParticleSystemShapeType.Cone;
            public float randomDirectionAmount, sphericalDirectionAmount, randomPositionAmount, radius = 1f, radiusSpread, radiusSpeedMultiplier = 1f, radiusThickness = 1f,
                angle = 25f, length = 5f, arc = 360f, arcSpread, arcSpeedMultiplier = 1f, donutRadius = 0.2f, normalOffset;
            public ParticleSystemShapeMultiModeValue radiusMode, arcMode;
            public MinMaxCurve radiusSpeed, arcSpeed;
            public Vector3 boxThickness, position, rotation, scale = Vector3.one;
            public ParticleSystemMeshShapeType meshShapeType;
            public Mesh mesh; public MeshRenderer meshRenderer; public SkinnedMeshRenderer skinnedMeshRenderer;
            public int meshMaterialIndex;
        }
        internal MainData m_main = new MainData();
        internal EmissionData m_emission = new EmissionData();
        internal ShapeData m_shape = new ShapeData();

        public partial struct MainModule
        {
            readonly MainData d;
            internal MainModule(MainData d) { this.d = d; }
        }
        public partial struct EmissionModule
        {
            readonly EmissionData d;
            internal EmissionModule(EmissionData d) { this.d = d; }
            public bool enabled { get { return d.enabled; } set { d.enabled = value; } }
            public MinMaxCurve rateOverDistance { get { return d.rateOverDistance; } set { d.rateOverDistance = value; } }
            public int burstCount { get { return d.burstCount; } set { d.burstCount = value; } }
        }
        public partial struct ShapeModule
        {
            readonly ShapeData d;
            internal ShapeModule(ShapeData d) { this.d = d; }
            public bool enabled { get { return d.enabled; } set { d.enabled = value; } }
            public ParticleSystemShapeType shapeType { get { return d.shapeType; } set { d.shapeType = value; } }
            public bool alignToDirection { get { return d.alignToDirection; } set { d.alignToDirection = value; } }
            public float randomDirectionAmount { get { return d.randomDirectionAmount; } set { d.randomDirectionAmount = value; } }
            public float sphericalDirectionAmount { get { return d.sphericalDirectionAmount; } set { d.sphericalDirectionAmount = value; } }
            public float randomPositionAmount { get { return d.randomPositionAmount; } set { d.randomPositionAmount = value; } }
            public float radius { get { return d.radius; } set { d.radius = value; } }
            public ParticleSystemShapeMultiModeValue radiusMode { get { return d.radiusMode; } set { d.radiusMode = value; } }
            public float radiusSpread { get { return d.radiusSpread; } set { d.radiusSpread = value; } }
            public MinMaxCurve radiusSpeed { get { return d.radiusSpeed; } set { d.radiusSpeed = value; } }
            public float radiusSpeedMultiplier { get { return d.radiusSpeedMultiplier; } set { d.radiusSpeedMultiplier = value; } }
            public float radiusThickness { get { return d.radiusThickness; } set { d.radiusThickness = value; } }
            public float angle { get { return d.angle; } set { d.angle = value; } }
            public float length { get { return d.length; } set { d.length = value; } }
            public Vector3 boxThickness { get { return d.boxThickness; } set { d.boxThickness = value; } }
            public ParticleSystemMeshShapeType meshShapeType { get { return d.meshShapeType; } set { d.meshShapeType = value; } }
            public Mesh mesh { get { return d.mesh; } set { d.mesh = value; } }
            public MeshRenderer meshRenderer { get { return d.meshRenderer; } set { d.meshRenderer = value; } }
            public SkinnedMeshRenderer skinnedMeshRenderer { get { return d.skinnedMeshRenderer; } set { d.skinnedMeshRenderer = value; } }
            public bool useMeshMaterialIndex { get { return d.useMeshMaterialIndex; } set { d.useMeshMaterialIndex = value; } }
            public int meshMaterialIndex { get { return d.meshMaterialIndex; } set { d.meshMaterialIndex = value; } }
            public bool useMeshColors { get { return d.useMeshColors; } set { d.useMeshColors = value; } }
            public float normalOffset { get { return d.normalOffset; } set { d.normalOffset = value; } }
            public float arc { get { return d.arc; } set { d.arc = value; } }
            public ParticleSystemShapeMultiModeValue arcMode { get { return d.arcMode; } set { d.arcMode = value; } }
            public float arcSpread { get { return d.arcSpread; } set { d.arcSpread = value; } }
            public MinMaxCurve arcSpeed { get { return d.arcSpeed; } set { d.arcSpeed = value; } }
            public float arcSpeedMultiplier { get { return d.arcSpeedMultiplier; } set { d.arcSpeedMultiplier = value; } }
            public float donutRadius { get { return d.donutRadius; } set { d.donutRadius = value; } }
            public Vector3 position { get { return d.position; } set { d.position = value; } }
            public Vector3 rotation { get { return d.rotation; } set { d.rotation = value; } }
            public Vector3 scale { get { return d.scale; } set { d.scale = value; } }
        }

        float m_start = -1f, m_pausedAt = -1f; bool m_emitting;
        public EmissionModule emission { get { return new EmissionModule(m_emission); } }
        public ShapeModule shape { get { return new ShapeModule(m_shape); } }
        /// <summary>
        /// Nothing here raises this count, so it stays 0; Unity reports the live particles.
        /// </summary>
        public int particleCount { get; private set; }
        public float time { get { return m_start < 0 ? 0 : (m_pausedAt >= 0 ? m_pausedAt : Time.time - m_start) * m_main.simulationSpeed; } set { m_start = Time.time - value; } }
        public bool isPlaying { get { Check(); return m_start >= 0 && m_pausedAt < 0; } }
        public bool isStopped { get { Check(); return m_start < 0; } }

        /// <summary>
        /// With no particles to age, a non-looping system counts as stopped once duration plus the
        /// constant start lifetime have passed on Time.time. For example, with the defaults 5 s + 5
        /// s, it stops 10 s after Play. Curve lifetimes and simulationSpeed are not taken into
        /// account.
        /// </summary>
        void Check() { if (m_start >= 0 && m_pausedAt < 0 && !m_main.loop && Time.time - m_start >= m_main.duration + m_main.startLifetime.constant) { m_start = -1f; m_emitting = false; particleCount = 0; } }
        IEnumerable<ParticleSystem> Tree(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) { if (p.m_pausedAt >= 0) { p.m_start = Time.time - p.m_pausedAt; p.m_pausedAt = -1f; } else if (p.m_start < 0 || !p.m_emitting) p.m_start = Time.time; p.m_emitting = true; } }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        /// <summary>
        /// stopBehavior is ignored and the system stops at once. In Unity, StopEmitting lets the
        /// existing particles live out their lifetime, and isStopped and IsAlive change only after
        /// that.
        /// </summary>
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { foreach (ParticleSystem p in Tree(withChildren)) { p.m_start = -1f; p.m_pausedAt = -1f; p.m_emitting = false; p.particleCount = 0; } }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) if (p.m_start >= 0) p.m_pausedAt = Time.time - p.m_start; }
        public void Clear(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) p.particleCount = 0; }
        /// <summary>
        /// The system is left paused at the simulated time, as in Unity. No particle is stepped.
        /// </summary>
        public void Simulate(float t, bool withChildren, bool restart) { foreach (ParticleSystem p in Tree(withChildren)) { p.m_pausedAt = restart ? t : p.time + t; if (p.m_start < 0) p.m_start = Time.time; } }
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) if (!p.isStopped) return true; return false; }
    }

    public sealed partial class ParticleSystemRenderer : Renderer
    {
    }
}
