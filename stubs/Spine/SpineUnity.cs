// Stand-in for the Spine runtime's Unity side (namespace Spine.Unity): SkeletonDataAsset, SkeletonRenderer,
// SkeletonAnimation, SkeletonUtility(Bone), MeshGenerator and its instructions. The skeleton and animation
// state are kept and advance each Update on the engine's clock; no mesh is built (nothing is drawn).
// The skeleton files are not in the tree: a SkeletonDataAsset gives a SkeletonData with only a root bone,
// whose animations are made on first ask (see Spine.SkeletonData.DefaultAnimationDuration).
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject
    {
        public float scale = 0.01f;
        public float defaultMix;
        public string[] fromAnimation = new string[0];
        public string[] toAnimation = new string[0];
        public float[] duration = new float[0];
        SkeletonData m_skeletonData;
        AnimationStateData m_stateData;

        public void Clear() { m_skeletonData = null; m_stateData = null; }

        /// <summary>
        /// The quiet flag is ignored and no skeleton file is read, so null is never returned;
        /// Spine's asset parses its skeleton JSON or binary and gives null, with a logged error
        /// unless quiet, when that fails.
        /// </summary>
        public SkeletonData GetSkeletonData(bool quiet)
        {
            if (m_skeletonData == null) m_skeletonData = new SkeletonData { Name = name };
            return m_skeletonData;
        }

        public AnimationStateData GetAnimationStateData()
        {
            if (m_stateData != null) return m_stateData;
            m_stateData = new AnimationStateData(GetSkeletonData(false)) { DefaultMix = defaultMix };
            for (int i = 0; i < fromAnimation.Length && i < toAnimation.Length && i < duration.Length; i++)
                if (fromAnimation[i].Length > 0 && toAnimation[i].Length > 0) m_stateData.SetMix(fromAnimation[i], toAnimation[i], duration[i]);
            return m_stateData;
        }
    }

    public class SkeletonRenderer : MonoBehaviour, ISkeletonComponent
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public event SkeletonRendererDelegate OnRebuild;

        public SkeletonDataAsset skeletonDataAsset;
        public string initialSkinName;
        public bool initialFlipX, initialFlipY;
        public string[] separatorSlotNames = new string[0];
        [System.NonSerialized] public List<Slot> separatorSlots = new List<Slot>();
        public float zSpacing;
        public bool useClipping = true, immutableTriangles, pmaVertexColors = true, clearStateOnDisable, tintBlack, singleSubmesh, addNormals, calculateTangents;
        public bool disableRenderingOnOverride = true;
        public bool logErrors;
        // Made at Initialize, not copied by Instantiate (Unity does not serialize them).
        [System.NonSerialized] public bool valid;
        [System.NonSerialized] public Skeleton skeleton;
        readonly Dictionary<Material, Material> m_customMaterialOverride = new Dictionary<Material, Material>();
        readonly Dictionary<Slot, Material> m_customSlotMaterials = new Dictionary<Slot, Material>();
        readonly MeshGenerator m_meshGenerator = new MeshGenerator();

        public SkeletonDataAsset SkeletonDataAsset { get { return skeletonDataAsset; } }
        public Dictionary<Material, Material> CustomMaterialOverride { get { return m_customMaterialOverride; } }
        public Dictionary<Slot, Material> CustomSlotMaterials { get { return m_customSlotMaterials; } }

        public Skeleton Skeleton
        {
            get { Initialize(false); return skeleton; }
            set { skeleton = value; }
        }

        public static T NewSpineGameObject<T>(SkeletonDataAsset skeletonDataAsset) where T : SkeletonRenderer
        {
            return AddSpineComponent<T>(new GameObject("New Spine GameObject"), skeletonDataAsset);
        }

        public static T AddSpineComponent<T>(GameObject gameObject, SkeletonDataAsset skeletonDataAsset) where T : SkeletonRenderer
        {
            T c = gameObject.AddComponent<T>();
            if (skeletonDataAsset != null) { c.skeletonDataAsset = skeletonDataAsset; c.Initialize(false); }
            return c;
        }

        public virtual void Awake() { Initialize(false); }

        public virtual void ClearState()
        {
            skeleton?.SetToSetupPose();
        }

        public void SetMeshSettings(MeshGenerator.Settings settings)
        {
            calculateTangents = settings.calculateTangents; immutableTriangles = settings.immutableTriangles;
            pmaVertexColors = settings.pmaVertexColors; tintBlack = settings.tintBlack; useClipping = settings.useClipping;
            zSpacing = settings.zSpacing;
            m_meshGenerator.settings = settings;
        }

        /// Makes the skeleton from the data asset (a blank placeholder asset when the scene gave none).
        public virtual void Initialize(bool overwrite)
        {
            if (valid && !overwrite) return;
            valid = false; skeleton = null;
            if (skeletonDataAsset == null)
            {
                skeletonDataAsset = ScriptableObject.CreateInstance<SkeletonDataAsset>();
                skeletonDataAsset.name = name;
            }
            SkeletonData data = skeletonDataAsset.GetSkeletonData(false);
            if (data == null) return;
            valid = true;
            skeleton = new Skeleton(data) { FlipX = initialFlipX, FlipY = initialFlipY };
            if (!string.IsNullOrEmpty(initialSkinName) && data.FindSkin(initialSkinName) != null) skeleton.SetSkin(initialSkinName);
            separatorSlots.Clear();
            foreach (string slotName in separatorSlotNames) { Slot s = skeleton.FindSlot(slotName); if (s != null) separatorSlots.Add(s); }
            LateUpdate();
            OnRebuild?.Invoke(this);
        }

        /// Where the mesh would be rebuilt: nothing is drawn.
        public virtual void LateUpdate() { }
    }

    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation, IAnimationStateComponent
    {
        [System.NonSerialized] public AnimationState state;
        public bool loop;
        public float timeScale = 1;
        [SerializeField] protected string _animationName;

        protected event UpdateBonesDelegate _UpdateLocal, _UpdateWorld, _UpdateComplete;
        public event UpdateBonesDelegate UpdateLocal { add { _UpdateLocal += value; } remove { _UpdateLocal -= value; } }
        public event UpdateBonesDelegate UpdateWorld { add { _UpdateWorld += value; } remove { _UpdateWorld -= value; } }
        public event UpdateBonesDelegate UpdateComplete { add { _UpdateComplete += value; } remove { _UpdateComplete -= value; } }

        public AnimationState AnimationState { get { return state; } }

        /// The animation on track 0; setting it starts that animation (or clears the track for null/empty).
        public string AnimationName
        {
            get
            {
                if (!valid) return _animationName;
                TrackEntry entry = state.GetCurrent(0);
                return entry == null ? null : entry.Animation.Name;
            }
            set
            {
                if (_animationName == value) return;
                _animationName = value;
                if (string.IsNullOrEmpty(value)) state?.ClearTrack(0);
                else if (valid) state.SetAnimation(0, value, loop);
            }
        }

        public static SkeletonAnimation AddToGameObject(GameObject gameObject, SkeletonDataAsset skeletonDataAsset)
        {
            return AddSpineComponent<SkeletonAnimation>(gameObject, skeletonDataAsset);
        }

        public static SkeletonAnimation NewSkeletonAnimationGameObject(SkeletonDataAsset skeletonDataAsset)
        {
            return NewSpineGameObject<SkeletonAnimation>(skeletonDataAsset);
        }

        public override void ClearState()
        {
            base.ClearState();
            state?.ClearTracks();
        }

        public override void Initialize(bool overwrite)
        {
            if (valid && !overwrite) return;
            base.Initialize(overwrite);
            if (!valid) return;
            state = new AnimationState(skeletonDataAsset.GetAnimationStateData());
            if (!string.IsNullOrEmpty(_animationName))
            {
                state.SetAnimation(0, _animationName, loop);
                Update(0);
            }
        }

        public void Update() { Update(Time.deltaTime); }

        /// Advances the skeleton and the animation state by deltaTime (times timeScale).
        public void Update(float deltaTime)
        {
            if (!valid || state == null) return;
            deltaTime *= timeScale;
            skeleton.Update(deltaTime);
            state.Update(deltaTime);
            state.Apply(skeleton);
            _UpdateLocal?.Invoke(this);
            skeleton.UpdateWorldTransform();
            if (_UpdateWorld != null) { _UpdateWorld(this); skeleton.UpdateWorldTransform(); }
            _UpdateComplete?.Invoke(this);
        }
    }

    /// Keeps the skeleton's bones and the constraints registered under it; runs the constraints each skeleton update.
    public class SkeletonUtility : MonoBehaviour
    {
        public Transform boneRoot;
        public SkeletonRenderer skeletonRenderer;
        public ISkeletonAnimation skeletonAnimation;
        public List<SkeletonUtilityBone> boneComponents = new List<SkeletonUtilityBone>();
        public List<SkeletonUtilityConstraint> constraintComponents = new List<SkeletonUtilityConstraint>();

        void OnEnable()
        {
            if (skeletonRenderer == null) skeletonRenderer = GetComponent<SkeletonRenderer>();
            if (skeletonAnimation == null) skeletonAnimation = skeletonRenderer as ISkeletonAnimation;
            if (skeletonAnimation != null) skeletonAnimation.UpdateLocal += UpdateLocal;
        }

        void OnDisable()
        {
            if (skeletonAnimation != null) skeletonAnimation.UpdateLocal -= UpdateLocal;
        }

        void UpdateLocal(ISkeletonAnimation anim)
        {
            foreach (SkeletonUtilityConstraint c in constraintComponents.ToArray()) if (c != null && c.enabled) c.DoUpdate();
        }

        public void RegisterBone(SkeletonUtilityBone bone) { if (!boneComponents.Contains(bone)) boneComponents.Add(bone); }
        public void UnregisterBone(SkeletonUtilityBone bone) { boneComponents.Remove(bone); }
        public void RegisterConstraint(SkeletonUtilityConstraint constraint) { if (!constraintComponents.Contains(constraint)) constraintComponents.Add(constraint); }
        public void UnregisterConstraint(SkeletonUtilityConstraint constraint) { constraintComponents.Remove(constraint); }
    }

    /// A GameObject that follows (or drives) one bone of the skeleton.
    public class SkeletonUtilityBone : MonoBehaviour
    {
        public enum Mode { Follow, Override }
        public string boneName;
        public Transform parentReference;
        public Mode mode;
        public bool position, rotation, scale;
        [System.NonSerialized] public Bone bone;
        public SkeletonUtility skeletonUtility;

        void OnEnable()
        {
            if (skeletonUtility == null) skeletonUtility = transform.GetComponentInParent<SkeletonUtility>();
            if (skeletonUtility == null) return;
            skeletonUtility.RegisterBone(this);
            Skeleton sk = skeletonUtility.skeletonRenderer != null ? skeletonUtility.skeletonRenderer.skeleton : null;
            if (sk != null && !string.IsNullOrEmpty(boneName)) bone = sk.FindBone(boneName);
        }

        void OnDisable() { if (skeletonUtility != null) skeletonUtility.UnregisterBone(this); }
    }

    public struct SubmeshInstruction
    {
        public Skeleton skeleton;
        public int startSlot, endSlot;
        public Material material;
        public bool forceSeparate;
        public int preActiveClippingSlotSource;
        public int rawTriangleCount, rawVertexCount, rawFirstVertexIndex;
        public bool hasClipping;
        public int SlotCount { get { return endSlot - startSlot; } }
    }

    public class SkeletonRendererInstruction
    {
        public readonly ExposedList<SubmeshInstruction> submeshInstructions = new ExposedList<SubmeshInstruction>();
        public bool immutableTriangles;
        public bool hasActiveClipping;
        public int rawVertexCount = -1;
        public readonly ExposedList<Attachment> attachments = new ExposedList<Attachment>();

        public void Clear() { attachments.Clear(); rawVertexCount = -1; submeshInstructions.Clear(); }
    }

    /// Keeps the submeshes it is given; no vertex is made, so the vertex count stays 0 and meshes stay empty.
    public class MeshGenerator
    {
        public struct Settings
        {
            public bool useClipping;
            public float zSpacing;
            public bool pmaVertexColors, tintBlack, calculateTangents, addNormals, immutableTriangles;
            public static Settings Default { get { return new Settings { pmaVertexColors = true, useClipping = true }; } }
        }

        public Settings settings = Settings.Default;
        readonly ExposedList<SubmeshInstruction> m_submeshes = new ExposedList<SubmeshInstruction>();
        MeshGeneratorBuffers m_buffers;

        public MeshGenerator() { m_buffers = new MeshGeneratorBuffers { meshGenerator = this, vertexBuffer = new Vector3[0], uvBuffer = new Vector2[0], colorBuffer = new Color32[0] }; }

        public int VertexCount { get { return m_buffers.vertexCount; } }
        public MeshGeneratorBuffers Buffers { get { return m_buffers; } }
        public int SubmeshCount { get { return m_submeshes.Count; } }

        public static void GenerateSingleSubmeshInstruction(SkeletonRendererInstruction instructionOutput, Skeleton skeleton, Material material)
        {
            instructionOutput.Clear();
            int slots = skeleton.DrawOrder.Count;
            foreach (Slot s in skeleton.DrawOrder) instructionOutput.attachments.Add(s.Attachment);
            instructionOutput.submeshInstructions.Add(new SubmeshInstruction { skeleton = skeleton, startSlot = 0, endSlot = slots, material = material });
            // Spine counts the vertices of the region and mesh attachments here; this stub always
            // leaves 0.
            instructionOutput.rawVertexCount = 0;
        }

        public void Begin() { m_submeshes.Clear(); m_buffers.vertexCount = 0; }
        /// <summary>
        /// updateTriangles is ignored and no vertex or triangle is written for the submesh; Spine's
        /// generator fills its buffers from the slots' attachments.
        /// </summary>
        public void AddSubmesh(SubmeshInstruction instruction, bool updateTriangles = true) { m_submeshes.Add(instruction); }
        public void BuildMesh(SkeletonRendererInstruction instruction, bool updateTriangles) { Begin(); foreach (SubmeshInstruction s in instruction.submeshInstructions) AddSubmesh(s, updateTriangles); }
        public void BuildMeshWithArrays(SkeletonRendererInstruction instruction, bool updateTriangles) { BuildMesh(instruction, updateTriangles); }
        public void ScaleVertexData(float scale) { for (int i = 0; i < m_buffers.vertexCount; i++) m_buffers.vertexBuffer[i] *= scale; }
        /// <summary>
        /// These three leave the Mesh untouched, where Spine's generator copies its vertex, UV,
        /// colour and triangle buffers into it.
        /// </summary>
        public void FillVertexData(Mesh mesh) { }
        public void FillTriangles(Mesh mesh) { }
        public void FillTrianglesSingle(Mesh mesh) { }
        public void TrimExcess() { m_submeshes.TrimExcess(); }
    }
}
