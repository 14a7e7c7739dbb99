// Stand-in for the Unity engine: UnityEngine.UI. Nothing is drawn; each control keeps the state that the
// scripts set and fires its events as Unity's does (Button.onClick on a click, Toggle/InputField/Slider/
// Scrollbar/ScrollRect/Dropdown onValueChanged when the value changes, InputField.onEndEdit on submit or
// deactivation). A click reaches a control through ExecuteEvents or its IPointerClickHandler.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }
    public interface ICanvasElement { void Rebuild(CanvasUpdate executing); Transform transform { get; } void LayoutComplete(); void GraphicUpdateComplete(); bool IsDestroyed(); }
    public interface IClippable { GameObject gameObject { get; } void RecalculateClipping(); RectTransform rectTransform { get; } void Cull(Rect clipRect, bool validRect); void SetClipRect(Rect value, bool validRect); }
    public interface IClipper { void PerformClipping(); }
    public interface IMaskable { void RecalculateMasking(); }
    public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }
    public interface IMeshModifier { void ModifyMesh(Mesh mesh); void ModifyMesh(VertexHelper verts); }
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal(); void CalculateLayoutInputVertical();
        float minWidth { get; } float preferredWidth { get; } float flexibleWidth { get; }
        float minHeight { get; } float preferredHeight { get; } float flexibleHeight { get; } int layoutPriority { get; }
    }
    public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public interface ILayoutGroup : ILayoutController { }
    public interface ILayoutSelfController : ILayoutController { }
    public interface ILayoutIgnorer { bool ignoreLayout { get; } }

    /// The vertex stream a Graphic fills and mesh effects modify (kept in lists, as Unity's).
    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_verts = new List<UIVertex>();
        readonly List<int> m_indices = new List<int>();
        public VertexHelper() { }
        /// <summary>
        /// Only positions, colors32 and uv are copied from the mesh; normals, tangents and the
        /// other uv channels are left at their defaults, which Unity's constructor copies.
        /// </summary>
        public VertexHelper(Mesh m)
        {
            for (int i = 0; i < m.vertices.Length; i++)
                m_verts.Add(new UIVertex { position = m.vertices[i], color = i < m.colors32.Length ? m.colors32[i] : (Color32)Color.white, uv0 = i < m.uv.Length ? m.uv[i] : Vector2.zero });
            m_indices.AddRange(m.triangles);
        }
        public int currentVertCount { get { return m_verts.Count; } }
        public int currentIndexCount { get { return m_indices.Count; } }
        public void Clear() { m_verts.Clear(); m_indices.Clear(); }
        public void Dispose() { Clear(); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_verts[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_verts[i] = vertex; }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { AddVert(new UIVertex { position = position, color = color, uv0 = uv0, normal = Vector3.back, tangent = new Vector4(1, 0, 0, -1) }); }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent) { AddVert(new UIVertex { position = position, color = color, uv0 = uv0, uv1 = uv1, normal = normal, tangent = tangent }); }
        public void AddVert(UIVertex v) { m_verts.Add(v); }
        public void AddTriangle(int idx0, int idx1, int idx2) { m_indices.Add(idx0); m_indices.Add(idx1); m_indices.Add(idx2); }
        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2); AddTriangle(start + 2, start + 3, start);
        }
        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices) { int start = currentVertCount; m_verts.AddRange(verts); if (indices != null) m_indices.AddRange(indices.Select(i => i + start)); }
        public void AddUIVertexTriangleStream(List<UIVertex> verts) { int start = currentVertCount; m_verts.AddRange(verts); for (int i = 0; i < verts.Count; i++) m_indices.Add(start + i); }
        /// The triangle list: three vertices a triangle.
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); foreach (int i in m_indices) stream.Add(m_verts[i]); }
        /// <summary>
        /// Only positions, colours, uv0 and triangles are written. Unity's FillMesh also writes uv1
        /// to uv3, normals and tangents.
        /// </summary>
        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            mesh.vertices = m_verts.Select(v => v.position).ToArray(); mesh.colors32 = m_verts.Select(v => v.color).ToArray();
            mesh.uv = m_verts.Select(v => (Vector2)v.uv0).ToArray(); mesh.triangles = m_indices.ToArray();
            mesh.RecalculateBounds();
        }
    }

    public abstract partial class Graphic : UIBehaviour, ICanvasElement
    {
        static Material s_DefaultUI;
        public static Material defaultGraphicMaterial { get { return s_DefaultUI ?? (s_DefaultUI = Canvas.GetDefaultCanvasMaterial()); } }
        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;
        protected static Mesh s_Mesh;
        protected static readonly VertexHelper s_VertexHelper = new VertexHelper();
        protected bool useLegacyMeshGeneration { get; set; }
        /// Incremented each time the graphic is marked dirty (no renderer consumes it).
        internal int m_dirtyCount;

        public virtual Color color { get { return m_Color; } set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        /// <summary>
        /// This always gives 0. Unity returns the CanvasRenderer's absolute depth, which is -1
        /// while the graphic is not drawn.
        /// </summary>
        public int depth { get { return 0; } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
        public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>(); } }
        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
        public virtual Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); } }
        public virtual Material materialForRendering
        {
            get
            {
                Material m = material;
                foreach (Component c in GetComponents<Component>()) if (c is IMaterialModifier mm && (!(c is Behaviour b) || b.enabled)) m = mm.GetModifiedMaterial(m);
                return m;
            }
        }
        public virtual Texture mainTexture { get { return Texture2D.whiteTexture; } }

        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        /// <summary>
        /// The dirty calls only count up m_dirtyCount. Unity schedules a layout, vertex or material
        /// rebuild and invokes the callbacks registered below, which this stub ignores.
        /// </summary>
        public virtual void SetLayoutDirty() { m_dirtyCount++; }
        public virtual void SetVerticesDirty() { m_dirtyCount++; }
        public virtual void SetMaterialDirty() { m_dirtyCount++; }
        /// <summary>
        /// The geometry and material are rebuilt on every PreRender pass, dirty or not. Unity
        /// rebuilds only what was marked dirty and skips culled graphics.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate update) { if (update == CanvasUpdate.PreRender) { UpdateGeometry(); UpdateMaterial(); } }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        /// <summary>
        /// This is empty, so no material or texture reaches the CanvasRenderer. Unity's version
        /// sets them.
        /// </summary>
        protected virtual void UpdateMaterial() { }
        /// Builds the vertex stream and lets the mesh modifiers on the object change it.
        protected virtual void UpdateGeometry()
        {
            // The vertex stream stays in the shared s_VertexHelper and is never handed on. Unity
            // fills a mesh from it and passes that mesh to the CanvasRenderer.
            OnPopulateMesh(s_VertexHelper);
            foreach (Component c in GetComponents<Component>()) if (c is IMeshModifier mm && (!(c is Behaviour b) || b.enabled)) mm.ModifyMesh(s_VertexHelper);
        }
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0);
        }
        [Obsolete] protected virtual void OnPopulateMesh(Mesh m) { }
        public virtual void OnCullingChanged() { }
        /// <summary>
        /// This returns the raw rect. Unity snaps it to pixels when the canvas is pixel perfect.
        /// </summary>
        public Rect GetPixelAdjustedRect() { return rectTransform != null ? rectTransform.rect : Rect.zero; }
        /// <summary>
        /// The point comes back unchanged. Unity snaps it to pixels on a pixel-perfect canvas.
        /// </summary>
        public Vector2 PixelAdjustPoint(Vector2 point) { return point; }
        /// <summary>
        /// The screen point, the camera, ICanvasRaycastFilter components and CanvasGroups are all
        /// ignored here. Unity's Raycast checks the filters on this object and its parents and
        /// respects blocksRaycasts.
        /// </summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera) { return isActiveAndEnabled && raycastTarget; }
        public virtual void SetNativeSize() { }
        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true); }
        /// <summary>
        /// The colour is set at once, with duration, useAlpha and useRGB ignored. Unity tweens over
        /// the duration and keeps the current alpha when useAlpha is false.
        /// </summary>
        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB) { canvasRenderer.SetColor(targetColor); }
        /// <summary>
        /// The alpha is set at once. Unity fades it over the duration.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { canvasRenderer.SetAlpha(alpha); }
        public void RegisterDirtyLayoutCallback(UnityAction action) { }
        public void UnregisterDirtyLayoutCallback(UnityAction action) { }
        public void RegisterDirtyVerticesCallback(UnityAction action) { }
        public void UnregisterDirtyVerticesCallback(UnityAction action) { }
        public void RegisterDirtyMaterialCallback(UnityAction action) { }
        public void UnregisterDirtyMaterialCallback(UnityAction action) { }
        protected override void OnEnable() { base.OnEnable(); SetAllDirty(); }
        protected override void OnDisable() { base.OnDisable(); }
        protected override void OnRectTransformDimensionsChange() { SetVerticesDirty(); }
        protected override void OnDidApplyAnimationProperties() { SetAllDirty(); }
        Transform ICanvasElement.transform { get { return transform; } }
        bool ICanvasElement.IsDestroyed() { return IsDestroyed(); }
    }

    public abstract partial class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
    {
        [Serializable] public class CullStateChangedEvent : UnityEvent<bool> { }
        [SerializeField] bool m_Maskable = true;
        [SerializeField] CullStateChangedEvent m_OnCullStateChanged = new CullStateChangedEvent();
        protected bool m_ShouldRecalculateStencil = true;
        protected Material m_MaskMaterial;
        protected bool m_IncludeForMasking;
        public CullStateChangedEvent onCullStateChanged { get { return m_OnCullStateChanged; } set { m_OnCullStateChanged = value; } }
        public bool maskable { get { return m_Maskable; } set { if (value == m_Maskable) return; m_Maskable = value; SetMaterialDirty(); } }
        /// <summary>
        /// The base material comes back unchanged. Unity returns a stencil material when the
        /// graphic is maskable and under a Mask.
        /// </summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
        public virtual void Cull(Rect clipRect, bool validRect)
        {
            // The clip rect is tested against the graphic's local rect here. Unity tests it
            // against the graphic's rect in root-canvas space.
            bool cull = !validRect || !clipRect.Overlaps(rectTransform.rect);
            if (canvasRenderer.cull != cull) { canvasRenderer.cull = cull; m_OnCullStateChanged.Invoke(cull); }
        }
        public virtual void SetClipRect(Rect clipRect, bool validRect) { if (validRect) canvasRenderer.EnableRectClipping(clipRect); else canvasRenderer.DisableRectClipping(); }
        /// <summary>
        /// This is empty. Unity looks for the nearest parent RectMask2D and registers the graphic
        /// with it.
        /// </summary>
        public virtual void RecalculateClipping() { }
        public virtual void RecalculateMasking() { m_ShouldRecalculateStencil = true; SetMaterialDirty(); }
        public virtual void SetClipSoftness(Vector2 clipSoftness) { }
    }

    [RequireComponent(typeof(CanvasRenderer))]
    public partial class Image : MaskableGraphic, ILayoutElement, ISerializationCallbackReceiver, ICanvasRaycastFilter
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }
        public enum OriginHorizontal { Left = 0, Right = 1 }
        public enum OriginVertical { Bottom = 0, Top = 1 }
        public enum Origin90 { BottomLeft = 0, TopLeft = 1, TopRight = 2, BottomRight = 3 }
        public enum Origin180 { Bottom = 0, Left = 1, Top = 2, Right = 3 }
        public enum Origin360 { Bottom = 0, Right = 1, Top = 2, Left = 3 }

        [SerializeField] Sprite m_Sprite;
        Sprite m_OverrideSprite;
        [SerializeField] Type m_Type;
        [SerializeField] float m_FillAmount = 1f;
        public static Material defaultETC1GraphicMaterial { get { return Canvas.GetETC1SupportedCanvasMaterial(); } }
        public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
        public Sprite overrideSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; } set { m_OverrideSprite = value; SetAllDirty(); } }
        public Type type { get { return m_Type; } set { m_Type = value; SetVerticesDirty(); } }
        public bool preserveAspect { get; set; }
        public bool fillCenter { get; set; } = true;
        public FillMethod fillMethod { get; set; } = FillMethod.Radial360;
        public float fillAmount { get { return m_FillAmount; } set { float v = Mathf.Clamp01(value); if (v == m_FillAmount) return; m_FillAmount = v; SetVerticesDirty(); } }
        public bool fillClockwise { get; set; } = true;
        public int fillOrigin { get; set; }
        public float alphaHitTestMinimumThreshold { get; set; }
        [Obsolete] public float eventAlphaThreshold { get { return alphaHitTestMinimumThreshold; } set { alphaHitTestMinimumThreshold = value; } }
        public bool useSpriteMesh { get; set; }
        public float pixelsPerUnitMultiplier { get; set; } = 1f;
        public float pixelsPerUnit { get { return (overrideSprite != null ? overrideSprite.pixelsPerUnit : 100f) / (canvas != null ? canvas.referencePixelsPerUnit : 100f); } }
        public bool hasBorder { get { return overrideSprite != null && overrideSprite.border.sqrMagnitude > 0f; } }
        public override Texture mainTexture { get { return overrideSprite != null ? (Texture)overrideSprite.texture : base.mainTexture; } }
        public override Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { base.material = value; } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return overrideSprite == null ? 0 : overrideSprite.rect.width / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return overrideSprite == null ? 0 : overrideSprite.rect.height / pixelsPerUnit; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }
        /// Sets the rect's size to the sprite's pixel size.
        public override void SetNativeSize()
        {
            if (overrideSprite == null || rectTransform == null) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(preferredWidth, preferredHeight);
            SetAllDirty();
        }
        /// <summary>
        /// The sprite's alpha at the point is never sampled, so any sprite counts as a hit. Unity
        /// compares the pixel's alpha with alphaHitTestMinimumThreshold.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return alphaHitTestMinimumThreshold <= 0 || overrideSprite != null; }
        public virtual void OnBeforeSerialize() { }
        public virtual void OnAfterDeserialize() { }
        public void DisableSpriteOptimizations() { }
    }

    [RequireComponent(typeof(CanvasRenderer))]
    public partial class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        public Texture texture { get { return m_Texture; } set { if (m_Texture == value) return; m_Texture = value; SetAllDirty(); } }
        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public override Texture mainTexture { get { return m_Texture != null ? m_Texture : base.mainTexture; } }
        public override void SetNativeSize() { if (m_Texture != null && rectTransform != null) { rectTransform.anchorMax = rectTransform.anchorMin; rectTransform.sizeDelta = new Vector2(m_Texture.width * uvRect.width, m_Texture.height * uvRect.height); } }
    }

    /// Text settings; preferred sizes are estimated from the text's length and font size (no font rasteriser).
    [RequireComponent(typeof(CanvasRenderer))]
    public partial class Text : MaskableGraphic, ILayoutElement
    {
        [SerializeField] protected string m_Text = "";
        [SerializeField] Font m_Font;
        public Font font { get { return m_Font; } set { m_Font = value; SetAllDirty(); } }
        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value)) { if (string.IsNullOrEmpty(m_Text)) return; m_Text = ""; SetVerticesDirty(); }
                else if (m_Text != value) { m_Text = value; SetVerticesDirty(); SetLayoutDirty(); }
            }
        }
        public int fontSize { get; set; } = 14;
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool alignByGeometry { get; set; }
        public bool supportRichText { get; set; } = true;
        public bool resizeTextForBestFit { get; set; }
        public int resizeTextMinSize { get; set; } = 10;
        public int resizeTextMaxSize { get; set; } = 40;
        public float lineSpacing { get; set; } = 1f;
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        /// <summary>
        /// This is always 1. Unity derives it from the canvas scale factor and the font.
        /// </summary>
        public float pixelsPerUnit { get { return 1f; } }
        public override Texture mainTexture { get { return font != null && font.material != null ? font.material.mainTexture : base.mainTexture; } }
        public TextGenerator cachedTextGenerator { get { return m_gen ?? (m_gen = new TextGenerator()); } }
        public TextGenerator cachedTextGeneratorForLayout { get { return cachedTextGenerator; } }
        TextGenerator m_gen;
        public TextGenerationSettings GetGenerationSettings(Vector2 extents) { return new TextGenerationSettings { font = font, fontSize = fontSize, fontStyle = fontStyle, textAnchor = alignment, generationExtents = extents, richText = supportRichText, lineSpacing = lineSpacing, scaleFactor = 1f }; }
        public static Vector2 GetTextAnchorPivot(TextAnchor anchor) { int i = (int)anchor; return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f); }
        public void FontTextureChanged() { SetAllDirty(); }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return TextGenerator.Measure(text, fontSize, supportRichText).x; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return TextGenerator.Measure(text, fontSize, supportRichText).y * lineSpacing; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }
    }

    [Serializable]
    public partial struct ColorBlock
    {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
        public Color pressedColor { get; set; }
        public Color selectedColor { get; set; }
        public Color disabledColor { get; set; }
        public float colorMultiplier { get; set; }
        public float fadeDuration { get; set; }
        public static ColorBlock defaultColorBlock
        {
            get
            {
                return new ColorBlock
                {
                    normalColor = new Color32(255, 255, 255, 255), highlightedColor = new Color32(245, 245, 245, 255), pressedColor = new Color32(200, 200, 200, 255),
                    selectedColor = new Color32(245, 245, 245, 255), disabledColor = new Color32(200, 200, 200, 128), colorMultiplier = 1f, fadeDuration = 0.1f
                };
            }
        }
    }
    [Serializable] public partial struct SpriteState { }
    [Serializable]
    public partial class AnimationTriggers
    {
        public string normalTrigger { get; set; } = "Normal";
        public string highlightedTrigger { get; set; } = "Highlighted";
        public string pressedTrigger { get; set; } = "Pressed";
        public string selectedTrigger { get; set; } = "Selected";
        public string disabledTrigger { get; set; } = "Disabled";
    }
    [Serializable]
    public partial struct Navigation
    {
        [Flags] public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }
        public Mode mode { get; set; }
        public Selectable selectOnUp { get; set; }
        public Selectable selectOnDown { get; set; }
        public Selectable selectOnLeft { get; set; }
        public Selectable selectOnRight { get; set; }
        public static Navigation defaultNavigation { get { return new Navigation { mode = Mode.Automatic }; } }
    }

    /// Interactable state (with the CanvasGroups above it), selection and the pointer state transitions.
    public partial class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition { None = 0, ColorTint = 1, SpriteSwap = 2, Animation = 3 }
        protected enum SelectionState { Normal = 0, Highlighted = 1, Pressed = 2, Selected = 3, Disabled = 4 }
        static readonly List<Selectable> s_List = new List<Selectable>();
        public static List<Selectable> allSelectablesArray { get { return new List<Selectable>(s_List); } }
        public static List<Selectable> allSelectables { get { return s_List; } }
        public static int allSelectableCount { get { return s_List.Count; } }

        [SerializeField] Navigation m_Navigation = Navigation.defaultNavigation;
        [SerializeField] Transition m_Transition = Transition.ColorTint;
        [SerializeField] ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] SpriteState m_SpriteState;
        [SerializeField] AnimationTriggers m_AnimationTriggers = new AnimationTriggers();
        [SerializeField] bool m_Interactable = true;
        [SerializeField] Graphic m_TargetGraphic;
        bool m_GroupsAllowInteraction = true;
        protected bool isPointerInside { get; set; }
        protected bool isPointerDown { get; set; }
        protected bool hasSelection { get; set; }

        public Navigation navigation { get { return m_Navigation; } set { m_Navigation = value; } }
        public Transition transition { get { return m_Transition; } set { m_Transition = value; } }
        public ColorBlock colors { get { return m_Colors; } set { m_Colors = value; } }
        public SpriteState spriteState { get { return m_SpriteState; } set { m_SpriteState = value; } }
        public AnimationTriggers animationTriggers { get { return m_AnimationTriggers; } set { m_AnimationTriggers = value; } }
        public Graphic targetGraphic { get { return m_TargetGraphic; } set { m_TargetGraphic = value; } }
        public Image image { get { return m_TargetGraphic as Image; } set { m_TargetGraphic = value; } }
        public Animator animator { get { return GetComponent<Animator>(); } }
        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value) return;
                m_Interactable = value;
                if (!m_Interactable && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject) EventSystem.current.SetSelectedGameObject(null);
                DoStateTransition(currentSelectionState, false);
            }
        }
        /// Interactable and allowed by every CanvasGroup above it (up to one that ignores its parents).
        public virtual bool IsInteractable()
        {
            bool allow = true;
            for (Transform t = transform; t != null && allow; t = t.parent)
            {
                bool stop = false;
                foreach (CanvasGroup g in t.GetComponents<CanvasGroup>())
                {
                    if (!g.enabled) continue;
                    if (!g.interactable) allow = false;
                    if (g.ignoreParentGroups) stop = true;
                }
                if (stop) break;
            }
            m_GroupsAllowInteraction = allow;
            return m_GroupsAllowInteraction && m_Interactable;
        }
        protected SelectionState currentSelectionState
        {
            get
            {
                if (!IsInteractable()) return SelectionState.Disabled;
                if (isPointerDown) return SelectionState.Pressed;
                if (hasSelection) return SelectionState.Selected;
                if (isPointerInside) return SelectionState.Highlighted;
                return SelectionState.Normal;
            }
        }
        /// <summary>
        /// SpriteSwap does nothing here. Unity swaps the target Image's sprite for the state's
        /// sprite.
        /// </summary>
        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            if (m_Transition == Transition.ColorTint && m_TargetGraphic != null)
            {
                Color c = state == SelectionState.Disabled ? m_Colors.disabledColor : state == SelectionState.Pressed ? m_Colors.pressedColor
                    : state == SelectionState.Highlighted ? m_Colors.highlightedColor : state == SelectionState.Selected ? m_Colors.selectedColor : m_Colors.normalColor;
                m_TargetGraphic.CrossFadeColor(c * m_Colors.colorMultiplier, instant ? 0f : m_Colors.fadeDuration, true, true);
            }
            else if (m_Transition == Transition.Animation && animator != null && m_AnimationTriggers != null)
            {
                string trig = state == SelectionState.Disabled ? m_AnimationTriggers.disabledTrigger : state == SelectionState.Pressed ? m_AnimationTriggers.pressedTrigger
                    : state == SelectionState.Highlighted ? m_AnimationTriggers.highlightedTrigger : state == SelectionState.Selected ? m_AnimationTriggers.selectedTrigger : m_AnimationTriggers.normalTrigger;
                animator.SetTrigger(trig);
            }
        }
        protected override void Awake() { if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>(); }
        protected override void OnEnable() { base.OnEnable(); s_List.Add(this); isPointerDown = false; DoStateTransition(currentSelectionState, true); }
        protected override void OnDisable() { s_List.Remove(this); InstantClearState(); base.OnDisable(); }
        protected virtual void InstantClearState() { isPointerInside = false; isPointerDown = false; hasSelection = false; }
        protected override void OnCanvasGroupChanged() { DoStateTransition(currentSelectionState, false); }
        protected bool IsHighlighted() { return IsActive() && IsInteractable() && isPointerInside && !isPointerDown && !hasSelection; }
        protected bool IsPressed() { return IsActive() && IsInteractable() && isPointerDown; }

        /// <summary>
        /// This always gives null. Unity searches allSelectables for the best match in the given
        /// direction.
        /// </summary>
        public virtual Selectable FindSelectable(Vector3 dir) { return null; }
        /// <summary>
        /// These four return null unless navigation is Explicit. Unity's Automatic, Horizontal and
        /// Vertical modes find a neighbour through FindSelectable.
        /// </summary>
        public virtual Selectable FindSelectableOnLeft() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnLeft : null; }
        public virtual Selectable FindSelectableOnRight() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnRight : null; }
        public virtual Selectable FindSelectableOnUp() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnUp : null; }
        public virtual Selectable FindSelectableOnDown() { return m_Navigation.mode == Navigation.Mode.Explicit ? m_Navigation.selectOnDown : null; }
        /// <summary>
        /// Move events change nothing here. Unity selects the neighbour found for the move
        /// direction.
        /// </summary>
        public virtual void OnMove(AxisEventData eventData) { }
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject, eventData);
            isPointerDown = true; DoStateTransition(currentSelectionState, false);
        }
        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            isPointerDown = false; DoStateTransition(currentSelectionState, false);
        }
        public virtual void OnPointerEnter(PointerEventData eventData) { isPointerInside = true; DoStateTransition(currentSelectionState, false); }
        public virtual void OnPointerExit(PointerEventData eventData) { isPointerInside = false; DoStateTransition(currentSelectionState, false); }
        public virtual void OnSelect(BaseEventData eventData) { hasSelection = true; DoStateTransition(currentSelectionState, false); }
        public virtual void OnDeselect(BaseEventData eventData) { hasSelection = false; DoStateTransition(currentSelectionState, false); }
        public virtual void Select()
        {
            // When a selection is already in progress, this marks the selectable as selected.
            // Unity only returns in that case.
            if (EventSystem.current == null || EventSystem.current.alreadySelecting) { hasSelection = true; return; }
            EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }

    public partial class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }
        void Press() { if (!IsActive() || !IsInteractable()) return; m_OnClick.Invoke(); }
        /// A left click on an active, interactable button invokes onClick.
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button != PointerEventData.InputButton.Left) return; Press(); }
        /// <summary>
        /// Submit invokes onClick only. Unity also shows the Pressed state and fades back
        /// afterwards.
        /// </summary>
        public virtual void OnSubmit(BaseEventData eventData) { Press(); }
    }

    public partial class Toggle : Selectable, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ToggleTransition { None = 0, Fade = 1 }
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        public ToggleTransition toggleTransition = ToggleTransition.Fade;
        public Graphic graphic;
        [SerializeField] ToggleGroup m_Group;
        public ToggleEvent onValueChanged = new ToggleEvent();
        [SerializeField] bool m_IsOn;

        public ToggleGroup group
        {
            get { return m_Group; }
            set { SetToggleGroup(value, true); }
        }
        void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
        {
            if (m_Group != null) m_Group.UnregisterToggle(this);
            if (setMemberValue) m_Group = newGroup;
            if (newGroup != null && IsActive()) newGroup.RegisterToggle(this);
            if (newGroup != null && isOn && IsActive()) newGroup.NotifyToggleOn(this);
        }
        public bool isOn { get { return m_IsOn; } set { Set(value, true); } }
        public void SetIsOnWithoutNotify(bool value) { Set(value, false); }
        /// Changes the value; a toggle turned on turns the others of its group off; onValueChanged fires on a change.
        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value) return;
            m_IsOn = value;
            if (m_Group != null && IsActive())
            {
                if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff)) { m_IsOn = true; m_Group.NotifyToggleOn(this, sendCallback); }
            }
            // The checkmark's alpha is always set at once. Unity fades it over 0.1 s unless
            // toggleTransition is None.
            if (graphic != null) graphic.CrossFadeAlpha(m_IsOn ? 1f : 0f, 0f, true);
            if (sendCallback) onValueChanged.Invoke(m_IsOn);
        }
        void InternalToggle() { if (!IsActive() || !IsInteractable()) return; isOn = !isOn; }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button != PointerEventData.InputButton.Left) return; InternalToggle(); }
        public virtual void OnSubmit(BaseEventData eventData) { InternalToggle(); }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group, false); }
        protected override void OnDisable() { SetToggleGroup(null, false); base.OnDisable(); }
        Transform ICanvasElement.transform { get { return transform; } }
        bool ICanvasElement.IsDestroyed() { return IsDestroyed(); }
    }

    public partial class ToggleGroup : UIBehaviour
    {
        [SerializeField] bool m_AllowSwitchOff;
        protected List<Toggle> m_Toggles = new List<Toggle>();
        public bool allowSwitchOff { get { return m_AllowSwitchOff; } set { m_AllowSwitchOff = value; } }
        public void NotifyToggleOn(Toggle toggle) { NotifyToggleOn(toggle, true); }
        /// <summary>
        /// A toggle that is not in m_Toggles is accepted here. Unity throws an ArgumentException
        /// for it.
        /// </summary>
        public void NotifyToggleOn(Toggle toggle, bool sendCallback)
        {
            foreach (Toggle t in m_Toggles.ToArray())
                if (t != toggle) { if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
        }
        public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }
        public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
        public bool AnyTogglesOn() { return m_Toggles.Any(t => t.isOn); }
        public IEnumerable<Toggle> ActiveToggles() { return m_Toggles.Where(t => t.isOn); }
        public void SetAllTogglesOff() { SetAllTogglesOff(true); }
        public void SetAllTogglesOff(bool sendCallback)
        {
            bool old = m_AllowSwitchOff; m_AllowSwitchOff = true;
            foreach (Toggle t in m_Toggles.ToArray()) { if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
            m_AllowSwitchOff = old;
        }
        public void EnsureValidState() { if (!allowSwitchOff && !AnyTogglesOn() && m_Toggles.Count != 0) m_Toggles[0].isOn = true; }
    }

    public partial class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        [SerializeField] float m_MinValue, m_MaxValue = 1f, m_Value;
        [SerializeField] bool m_WholeNumbers;
        [SerializeField] SliderEvent m_OnValueChanged = new SliderEvent();
        public RectTransform fillRect { get; set; }
        public RectTransform handleRect { get; set; }
        public Direction direction { get; set; }
        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value, true); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value, true); } }
        public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value, true); } }
        public virtual float value { get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; } set { Set(value, true); } }
        public float normalizedValue
        {
            get { return Mathf.Approximately(minValue, maxValue) ? 0 : Mathf.InverseLerp(minValue, maxValue, value); }
            set { this.value = Mathf.Lerp(minValue, maxValue, value); }
        }
        public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public virtual void SetValueWithoutNotify(float input) { Set(input, false); }
        float Clamp(float v) { float c = Mathf.Clamp(v, Math.Min(m_MinValue, m_MaxValue), Math.Max(m_MinValue, m_MaxValue)); return m_WholeNumbers ? Mathf.Round(c) : c; }
        protected virtual void Set(float input, bool sendCallback)
        {
            float n = Clamp(input);
            if (m_Value == n) return;
            m_Value = n;
            if (sendCallback) m_OnValueChanged.Invoke(n);
        }
        /// <summary>
        /// Dragging does not change the value here. Unity sets the value from the pointer's
        /// position along the slider.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        /// <summary>
        /// Only the direction is stored. Unity also flips the RectTransform layout when
        /// includeRectLayouts is true and the axis changes.
        /// </summary>
        public void SetDirection(Direction direction, bool includeRectLayouts) { this.direction = direction; }
        Transform ICanvasElement.transform { get { return transform; } }
        bool ICanvasElement.IsDestroyed() { return IsDestroyed(); }
    }

    public partial class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        [Serializable] public class ScrollEvent : UnityEvent<float> { }
        [SerializeField] float m_Value, m_Size = 0.2f;
        [SerializeField] int m_NumberOfSteps;
        [SerializeField] ScrollEvent m_OnValueChanged = new ScrollEvent();
        public RectTransform handleRect { get; set; }
        public Direction direction { get; set; }
        public float value
        {
            get { float v = m_Value; if (m_NumberOfSteps > 1) v = Mathf.Round(v * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1); return v; }
            set { Set(value, true); }
        }
        public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); } }
        public int numberOfSteps { get { return m_NumberOfSteps; } set { m_NumberOfSteps = value; Set(m_Value, true); } }
        public ScrollEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public virtual void SetValueWithoutNotify(float input) { Set(input, false); }
        void Set(float input, bool sendCallback)
        {
            float old = value; m_Value = Mathf.Clamp01(input);
            if (old == value) return;
            if (sendCallback) m_OnValueChanged.Invoke(value);
        }
        public void SetDirection(Direction direction, bool includeRectLayouts) { this.direction = direction; }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        /// <summary>
        /// Dragging does not move the handle or change the value here. Unity does both.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        Transform ICanvasElement.transform { get { return transform; } }
        bool ICanvasElement.IsDestroyed() { return IsDestroyed(); }
    }

    /// Scroll position kept as a normalised position (0..1 on each axis) and applied to the content's
    /// anchored position from the content's and viewport's sizes; onValueChanged fires when it moves.
    [RequireComponent(typeof(RectTransform))]
    public partial class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] Scrollbar m_HorizontalScrollbar, m_VerticalScrollbar;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        Vector2 m_Normalized = new Vector2(0f, 1f);
        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public float elasticity { get; set; } = 0.1f;
        public bool inertia { get; set; } = true;
        public float decelerationRate { get; set; } = 0.135f;
        public float scrollSensitivity { get; set; } = 1f;
        public Vector2 velocity { get; set; }
        /// <summary>
        /// No listener is added to either scrollbar, so moving a scrollbar does not scroll the
        /// content. Unity wires that up.
        /// </summary>
        public Scrollbar horizontalScrollbar { get { return m_HorizontalScrollbar; } set { m_HorizontalScrollbar = value; } }
        public Scrollbar verticalScrollbar { get { return m_VerticalScrollbar; } set { m_VerticalScrollbar = value; } }
        public ScrollbarVisibility horizontalScrollbarVisibility { get; set; }
        public ScrollbarVisibility verticalScrollbarVisibility { get; set; }
        public float horizontalScrollbarSpacing { get; set; }
        public float verticalScrollbarSpacing { get; set; }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; } }

        public Vector2 normalizedPosition { get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); } set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); } }
        public float horizontalNormalizedPosition { get { return m_Normalized.x; } set { SetNormalizedPosition(value, 0); } }
        public float verticalNormalizedPosition { get { return m_Normalized.y; } set { SetNormalizedPosition(value, 1); } }
        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (movementType != MovementType.Unrestricted) value = Mathf.Clamp01(value);
            if (m_Normalized[axis] == value) return;
            m_Normalized[axis] = value;
            if (m_Content != null)
            {
                // The hidden part of the content moves under the viewport: 0 = left/bottom edge, 1 = right/top edge.
                float hidden = m_Content.rect.size[axis] - viewRect.rect.size[axis];
                Vector2 ap = m_Content.anchoredPosition;
                // The content's anchored position is set straight from the two sizes. For 0 this
                // puts the content's left or top at anchored position 0. Unity instead works from
                // the content's bounds relative to the viewport.
                ap[axis] = axis == 0 ? -hidden * value : hidden * (1f - value);
                m_Content.anchoredPosition = ap;
            }
            if (axis == 0 && m_HorizontalScrollbar != null) m_HorizontalScrollbar.SetValueWithoutNotify(value);
            if (axis == 1 && m_VerticalScrollbar != null) m_VerticalScrollbar.SetValueWithoutNotify(value);
            // This fires at once on each change. Unity raises onValueChanged from LateUpdate when
            // the bounds have moved.
            m_OnValueChanged.Invoke(normalizedPosition);
        }
        public virtual void StopMovement() { velocity = Vector2.zero; }
        public virtual void OnScroll(PointerEventData data)
        {
            // Each wheel unit moves the normalised position by 0.01 times scrollSensitivity. Unity
            // moves the content by scrollDelta times scrollSensitivity, in pixels.
            Vector2 d = data.scrollDelta * scrollSensitivity * 0.01f;
            if (vertical) verticalNormalizedPosition += d.y;
            if (horizontal) horizontalNormalizedPosition -= d.x;
        }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { velocity = Vector2.zero; }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (m_Content == null) return;
            Vector2 ap = m_Content.anchoredPosition;
            // The drag delta is added directly, with no elasticity, clamping or inertia, and any
            // pointer button drags. Unity drags only with the left button and applies
            // movementType.
            if (horizontal) ap.x += eventData.delta.x;
            if (vertical) ap.y += eventData.delta.y;
            SetContentAnchoredPosition(ap);
        }
        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            m_Content.anchoredPosition = position;
            for (int axis = 0; axis < 2; axis++)
            {
                float hidden = m_Content.rect.size[axis] - viewRect.rect.size[axis];
                if (hidden > 0) m_Normalized[axis] = axis == 0 ? -position.x / hidden : 1f - position.y / hidden;
            }
            m_OnValueChanged.Invoke(normalizedPosition);
        }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return -1; } }
        public virtual float preferredWidth { get { return -1; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return -1; } }
        public virtual float preferredHeight { get { return -1; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return -1; } }
        public virtual void SetLayoutHorizontal() { }
        public virtual void SetLayoutVertical() { }
        public override bool IsActive() { return base.IsActive() && m_Content != null; }
        Transform ICanvasElement.transform { get { return transform; } }
        bool ICanvasElement.IsDestroyed() { return IsDestroyed(); }
    }

    /// Text entry: text, limit and content type; onValueChanged on each change, onEndEdit when editing ends.
    public partial class InputField : Selectable, IUpdateSelectedHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerClickHandler, ISubmitHandler, ICanvasElement, ILayoutElement
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum CharacterValidation { None, Integer, Decimal, Alphanumeric, Name, EmailAddress }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [Serializable] public class EndEditEvent : UnityEvent<string> { }

        [SerializeField] protected Text m_TextComponent;
        [SerializeField] protected Graphic m_Placeholder;
        [SerializeField] protected string m_Text = "";
        [SerializeField] SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField] OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        int m_CharacterLimit;
        bool m_Focused;

        public Text textComponent { get { return m_TextComponent; } set { m_TextComponent = value; UpdateLabel(); } }
        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; UpdateLabel(); } }
        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public SubmitEvent onSubmit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        [Obsolete] public OnChangeEvent onValueChange { get { return onValueChanged; } set { onValueChanged = value; } }
        public OnValidateInput onValidateInput { get; set; }
        public int characterLimit { get { return m_CharacterLimit; } set { m_CharacterLimit = Math.Max(0, value); if (m_CharacterLimit > 0 && m_Text.Length > m_CharacterLimit) text = m_Text.Substring(0, m_CharacterLimit); } }
        ContentType m_ContentType;
        /// Setting the content type sets the matching character validation, as Unity does.
        public ContentType contentType
        {
            get { return m_ContentType; }
            set
            {
                m_ContentType = value;
                switch (value)
                {
                    case ContentType.IntegerNumber: case ContentType.Pin: characterValidation = CharacterValidation.Integer; break;
                    case ContentType.DecimalNumber: characterValidation = CharacterValidation.Decimal; break;
                    case ContentType.Alphanumeric: characterValidation = CharacterValidation.Alphanumeric; break;
                    case ContentType.Name: characterValidation = CharacterValidation.Name; break;
                    case ContentType.EmailAddress: characterValidation = CharacterValidation.EmailAddress; break;
                    case ContentType.Custom: break;
                    default: characterValidation = CharacterValidation.None; break;
                }
            }
        }
        public InputType inputType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public LineType lineType { get; set; }
        public TouchScreenKeyboardType keyboardType { get; set; }
        /// <summary>
        /// This always gives null. Unity opens an on-screen keyboard on touch platforms.
        /// </summary>
        public TouchScreenKeyboard touchScreenKeyboard { get { return null; } }
        public bool shouldHideMobileInput { get; set; }
        public bool readOnly { get; set; }
        public bool multiLine { get { return lineType != LineType.SingleLine; } }
        public char asteriskChar { get; set; } = '*';
        /// <summary>
        /// Nothing here sets this to true. Unity sets it when editing is cancelled with Escape.
        /// </summary>
        public bool wasCanceled { get; private set; }
        public float caretBlinkRate { get; set; } = 0.85f;
        public int caretWidth { get; set; } = 1;
        public Color caretColor { get; set; } = new Color(50f / 255f, 50f / 255f, 50f / 255f, 1f);
        public bool customCaretColor { get; set; }
        public Color selectionColor { get; set; } = new Color(168f / 255f, 206f / 255f, 255f / 255f, 192f / 255f);
        public int caretPosition { get; set; }
        public int selectionAnchorPosition { get; set; }
        public int selectionFocusPosition { get; set; }
        public bool isFocused { get { return m_Focused; } }

        public string text { get { return m_Text; } set { SetText(value, true); } }
        public void SetTextWithoutNotify(string input) { SetText(input, false); }
        void SetText(string value, bool sendCallback)
        {
            if (m_Text == value) return;
            string v = (value ?? "").Replace("\0", "");
            if (lineType == LineType.SingleLine) v = v.Replace("\n", "").Replace("\t", "");
            if (onValidateInput != null || characterValidation != CharacterValidation.None)
            {
                var sb = new System.Text.StringBuilder();
                foreach (char ch in v)
                {
                    char c = onValidateInput != null ? onValidateInput(sb.ToString(), sb.Length, ch) : Validate(sb.ToString(), sb.Length, ch);
                    if (c != '\0') sb.Append(c);
                }
                v = sb.ToString();
            }
            if (m_CharacterLimit > 0 && v.Length > m_CharacterLimit) v = v.Substring(0, m_CharacterLimit);
            if (m_Text == v) return;
            m_Text = v;
            caretPosition = selectionAnchorPosition = selectionFocusPosition = Math.Min(caretPosition, m_Text.Length);
            UpdateLabel();
            if (sendCallback) m_OnValueChanged.Invoke(m_Text);
        }
        /// Shows the text (or asterisks for a password) in the text component, the placeholder when empty.
        protected void UpdateLabel()
        {
            if (m_TextComponent != null)
                m_TextComponent.text = contentType == ContentType.Password || inputType == InputType.Password ? new string(asteriskChar, m_Text.Length) : m_Text;
            if (m_Placeholder != null) m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }
        public void ForceLabelUpdate() { UpdateLabel(); }
        /// <summary>
        /// The field is focused at once. Unity defers activation to the next update and selects the
        /// text.
        /// </summary>
        public void ActivateInputField() { if (!IsActive() || !IsInteractable()) return; m_Focused = true; wasCanceled = false; }
        public void DeactivateInputField() { DeactivateInputField(false); }
        public void DeactivateInputField(bool clearSelection)
        {
            if (!m_Focused) return;
            m_Focused = false;
            if (!wasCanceled) m_OnEndEdit.Invoke(m_Text);
        }
        public void MoveTextEnd(bool shift) { caretPosition = m_Text.Length; if (!shift) selectionAnchorPosition = caretPosition; selectionFocusPosition = caretPosition; }
        public void MoveTextStart(bool shift) { caretPosition = 0; if (!shift) selectionAnchorPosition = 0; selectionFocusPosition = 0; }
        /// Types the characters at the end as a keyboard would (validation and limit apply).
        public void ProcessEvent(Event e) { if (e != null && e.character != '\0') Append(e.character); }
        /// <summary>
        /// Each character goes on the end, whatever the caret or selection is. Unity inserts at the
        /// caret and replaces the selection.
        /// </summary>
        protected virtual void Append(char input)
        {
            if (readOnly) return;
            text = m_Text + input;
            caretPosition = m_Text.Length;
        }
        /// The built-in character validations ('\0' rejects the character).
        protected char Validate(string text, int pos, char ch)
        {
            switch (characterValidation)
            {
                // char.IsDigit also admits non-ASCII digits. Unity accepts only '0' to '9'.
                case CharacterValidation.Integer: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) ? ch : '\0';
                case CharacterValidation.Decimal: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) || ((ch == '.' || ch == ',') && !text.Contains(".") && !text.Contains(",")) ? ch : '\0';
                case CharacterValidation.Alphanumeric: return (ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9') ? ch : '\0';
                // Any letter, space, apostrophe or hyphen passes. Unity also capitalises words and
                // rejects repeated spaces or apostrophes.
                case CharacterValidation.Name: return char.IsLetter(ch) || ch == ' ' || ch == '\'' || ch == '-' ? ch : '\0';
                // Every listed character passes in any position. Unity also rejects a second '@'
                // and a '.' that follows another '.'.
                case CharacterValidation.EmailAddress: return (ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9') || "@.!#$%&'*+-/=?^_`{|}~".IndexOf(ch) >= 0 ? ch : '\0';
                default: return ch;
            }
        }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button != PointerEventData.InputButton.Left) return; ActivateInputField(); }
        /// <summary>
        /// Submitting a focused field ends the edit here. Unity's OnSubmit only schedules
        /// activation when the field is not focused.
        /// </summary>
        public virtual void OnSubmit(BaseEventData eventData) { if (!IsActive() || !IsInteractable()) return; if (!m_Focused) ActivateInputField(); else DeactivateInputField(); }
        public override void OnSelect(BaseEventData eventData) { base.OnSelect(eventData); ActivateInputField(); }
        public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); base.OnDeselect(eventData); }
        public override void OnPointerDown(PointerEventData eventData) { base.OnPointerDown(eventData); }
        public virtual void OnUpdateSelected(BaseEventData eventData) { }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        public virtual void Rebuild(CanvasUpdate update) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return m_TextComponent != null ? m_TextComponent.preferredWidth : 0; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return m_TextComponent != null ? m_TextComponent.preferredHeight : 0; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 1; } }
        protected override void OnEnable() { base.OnEnable(); UpdateLabel(); }
        protected override void OnDisable() { m_Focused = false; base.OnDisable(); }
        Transform ICanvasElement.transform { get { return transform; } }
        bool ICanvasElement.IsDestroyed() { return IsDestroyed(); }
    }

    /// Options and the chosen index; the caption shows the chosen option; onValueChanged fires on a change.
    public partial class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable]
        public class OptionData
        {
            [SerializeField] string m_Text; [SerializeField] Sprite m_Image;
            public OptionData() { }
            public OptionData(string text) { m_Text = text; }
            public OptionData(Sprite image) { m_Image = image; }
            public string text { get { return m_Text; } set { m_Text = value; } }
            public Sprite image { get { return m_Image; } set { m_Image = value; } }
        }
        [Serializable]
        public class OptionDataList
        {
            [SerializeField] List<OptionData> m_Options = new List<OptionData>();
            public List<OptionData> options { get { return m_Options; } set { m_Options = value; } }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }

        [SerializeField] RectTransform m_Template;
        [SerializeField] Text m_CaptionText, m_ItemText;
        [SerializeField] Image m_CaptionImage, m_ItemImage;
        [SerializeField] int m_Value;
        [SerializeField] OptionDataList m_Options = new OptionDataList();
        [SerializeField] DropdownEvent m_OnValueChanged = new DropdownEvent();
        bool m_Shown;
        public RectTransform template { get { return m_Template; } set { m_Template = value; } }
        public Text captionText { get { return m_CaptionText; } set { m_CaptionText = value; RefreshShownValue(); } }
        public Image captionImage { get { return m_CaptionImage; } set { m_CaptionImage = value; RefreshShownValue(); } }
        public Text itemText { get { return m_ItemText; } set { m_ItemText = value; } }
        public Image itemImage { get { return m_ItemImage; } set { m_ItemImage = value; } }
        public List<OptionData> options { get { return m_Options.options; } set { m_Options.options = value; RefreshShownValue(); } }
        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public float alphaFadeSpeed { get; set; } = 0.15f;
        public bool IsExpanded { get { return m_Shown; } }
        public int value { get { return m_Value; } set { Set(value, true); } }
        public void SetValueWithoutNotify(int input) { Set(input, false); }
        void Set(int v, bool sendCallback)
        {
            if (v == m_Value || options.Count == 0) return;
            v = Mathf.Clamp(v, 0, options.Count - 1);
            m_Value = v;
            RefreshShownValue();
            if (sendCallback) m_OnValueChanged.Invoke(m_Value);
        }
        public void RefreshShownValue()
        {
            OptionData d = options.Count > 0 && m_Value >= 0 && m_Value < options.Count ? options[m_Value] : new OptionData();
            if (m_CaptionText != null) m_CaptionText.text = d.text ?? "";
            if (m_CaptionImage != null) { m_CaptionImage.sprite = d.image; m_CaptionImage.enabled = d.image != null; }
        }
        public void AddOptions(List<OptionData> options) { this.options.AddRange(options); RefreshShownValue(); }
        public void AddOptions(List<string> options) { this.options.AddRange(options.Select(s => new OptionData(s))); RefreshShownValue(); }
        public void AddOptions(List<Sprite> options) { this.options.AddRange(options.Select(s => new OptionData(s))); RefreshShownValue(); }
        public void ClearOptions() { options.Clear(); m_Value = 0; RefreshShownValue(); }
        /// <summary>
        /// This only sets the flag; no option list is built from the template. Unity creates the
        /// list and its items.
        /// </summary>
        public void Show() { if (IsActive() && IsInteractable()) m_Shown = true; }
        public void Hide() { m_Shown = false; }
        public virtual void OnPointerClick(PointerEventData eventData) { Show(); }
        public virtual void OnSubmit(BaseEventData eventData) { Show(); }
        public virtual void OnCancel(BaseEventData eventData) { Hide(); }
        protected override void Start() { base.Start(); RefreshShownValue(); }
    }

    public partial class Mask : UIBehaviour, IMaterialModifier, ICanvasRaycastFilter
    {
        public Graphic graphic { get { return GetComponent<Graphic>(); } }
        /// <summary>
        /// This always gives true. Unity limits hits to the mask's rect while the mask is enabled.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return true; }
        /// <summary>
        /// The base material comes back unchanged. Unity returns a stencil-writing material.
        /// </summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }

    /// Clips the clippables registered with it to its rect.
    public partial class RectMask2D : UIBehaviour, IClipper, ICanvasRaycastFilter
    {
        readonly HashSet<IClippable> m_ClipTargets = new HashSet<IClippable>();
        /// <summary>
        /// This is the local rect. Unity gives the rect in canvas space, limited by any parent
        /// RectMask2D.
        /// </summary>
        public Rect canvasRect { get { return rectTransform.rect; } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return isActiveAndEnabled && RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera); }
        public virtual void PerformClipping() { Rect r = canvasRect; foreach (IClippable c in m_ClipTargets) { c.SetClipRect(r, true); c.Cull(r, true); } }
        public void AddClippable(IClippable clippable) { if (clippable != null && m_ClipTargets.Add(clippable)) clippable.RecalculateClipping(); }
        public void RemoveClippable(IClippable clippable) { if (clippable != null && m_ClipTargets.Remove(clippable)) clippable.SetClipRect(new Rect(), false); }
        protected override void OnDisable() { foreach (IClippable c in m_ClipTargets.ToArray()) c.SetClipRect(new Rect(), false); base.OnDisable(); }
    }

    [RequireComponent(typeof(Canvas))]
    public partial class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects { None = 0, TwoD = 1, ThreeD = 2, All = 3 }
        public override Camera eventCamera { get { Canvas c = GetComponent<Canvas>(); return c == null || c.renderMode == RenderMode.ScreenSpaceOverlay ? null : c.worldCamera; } }
    }

    [RequireComponent(typeof(Canvas))]
    public partial class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize, ConstantPhysicalSize }
        public enum ScreenMatchMode { MatchWidthOrHeight = 0, Expand = 1, Shrink = 2 }
        public enum Unit { Centimeters, Millimeters, Inches, Points, Picas }
    }

    public abstract partial class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        public Graphic graphic { get { return GetComponent<Graphic>(); } }
        public virtual void ModifyMesh(Mesh mesh) { using (var vh = new VertexHelper(mesh)) { ModifyMesh(vh); vh.FillMesh(mesh); } }
        public abstract void ModifyMesh(VertexHelper vh);
        protected override void OnEnable() { if (graphic != null) graphic.SetVerticesDirty(); }
        protected override void OnDisable() { if (graphic != null) graphic.SetVerticesDirty(); }
    }

    /// Adds a shadow copy of the vertices, offset by effectDistance, in effectColor.
    public partial class Shadow : BaseMeshEffect
    {
        [SerializeField] Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField] Vector2 m_EffectDistance = new Vector2(1f, -1f);
        [SerializeField] bool m_UseGraphicAlpha = true;
        public Color effectColor { get { return m_EffectColor; } set { m_EffectColor = value; if (graphic != null) graphic.SetVerticesDirty(); } }
        public Vector2 effectDistance { get { return m_EffectDistance; } set { m_EffectDistance = value; if (graphic != null) graphic.SetVerticesDirty(); } }
        public bool useGraphicAlpha { get { return m_UseGraphicAlpha; } set { m_UseGraphicAlpha = value; if (graphic != null) graphic.SetVerticesDirty(); } }
        protected void ApplyShadowZeroAlloc(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            int needed = verts.Count + end - start;
            if (verts.Capacity < needed) verts.Capacity = needed;
            for (int i = start; i < end; ++i)
            {
                UIVertex vt = verts[i];
                verts.Add(vt);
                Vector3 v = vt.position; v.x += x; v.y += y; vt.position = v;
                Color32 c = color;
                if (m_UseGraphicAlpha) c.a = (byte)((c.a * verts[i].color.a) / 255);
                vt.color = c;
                verts[i] = vt;
            }
        }
        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y) { ApplyShadowZeroAlloc(verts, color, start, end, x, y); }
        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var output = new List<UIVertex>();
            vh.GetUIVertexStream(output);
            ApplyShadow(output, effectColor, 0, output.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }
    public partial class Outline : Shadow
    {
        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            int start = 0, end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, verts.Count, effectDistance.x, effectDistance.y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, verts.Count, effectDistance.x, -effectDistance.y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, verts.Count, -effectDistance.x, effectDistance.y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, effectColor, start, verts.Count, -effectDistance.x, -effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(verts);
        }
    }
    public partial class PositionAsUV1 : BaseMeshEffect
    {
        public override void ModifyMesh(VertexHelper vh)
        {
            var vert = new UIVertex();
            for (int i = 0; i < vh.currentVertCount; i++) { vh.PopulateUIVertex(ref vert, i); vert.uv1 = new Vector2(vert.position.x, vert.position.y); vh.SetUIVertex(vert, i); }
        }
    }

    [Serializable]
    public partial class RectOffset
    {
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
        public RectOffset() { }
        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }

    /// Layout settings kept as set (no automatic layout pass is run).
    [RequireComponent(typeof(RectTransform))]
    public abstract partial class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; SetDirty(); } }
        protected RectTransform rectTransform { get { return transform as RectTransform; } }
        protected List<RectTransform> rectChildren
        {
            get
            {
                var l = new List<RectTransform>();
                foreach (Transform t in transform) if (t is RectTransform rt && t.gameObject.activeInHierarchy && !(t.GetComponent<LayoutElement>()?.ignoreLayout ?? false)) l.Add(rt);
                return l;
            }
        }
        public virtual void CalculateLayoutInputHorizontal() { }
        public abstract void CalculateLayoutInputVertical();
        /// <summary>
        /// The min and preferred sizes are the padding only. Unity adds up the children's sizes and
        /// spacing in CalculateLayoutInput.
        /// </summary>
        public virtual float minWidth { get { return padding.horizontal; } }
        public virtual float preferredWidth { get { return padding.horizontal; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return padding.vertical; } }
        public virtual float preferredHeight { get { return padding.vertical; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();
        protected void SetDirty() { }
    }
    public abstract partial class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        public override void CalculateLayoutInputVertical() { }
        /// <summary>
        /// Children are not positioned or sized here. Unity arranges them along the group's axis.
        /// </summary>
        public override void SetLayoutHorizontal() { }
        public override void SetLayoutVertical() { }
    }
    public partial class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public partial class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public partial class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }
        public override void CalculateLayoutInputVertical() { }
        public override void SetLayoutHorizontal() { }
        public override void SetLayoutVertical() { }
    }

    [RequireComponent(typeof(RectTransform))]
    public partial class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }
        public FitMode horizontalFit { get; set; }
        public FitMode verticalFit { get; set; }
        /// Sizes the rect to the preferred size of the layout elements on the object.
        public virtual void SetLayoutHorizontal() { Fit(0, horizontalFit); }
        public virtual void SetLayoutVertical() { Fit(1, verticalFit); }
        /// <summary>
        /// The largest value from any enabled layout element is used, whatever its layoutPriority,
        /// and preferred sizes are not raised to the min size. Unity uses LayoutUtility, which
        /// honours priority.
        /// </summary>
        void Fit(int axis, FitMode mode)
        {
            var rt = transform as RectTransform;
            if (mode == FitMode.Unconstrained || rt == null) return;
            float size = 0;
            foreach (Component c in GetComponents<Component>())
                if (c is ILayoutElement e && (!(c is Behaviour b) || b.enabled))
                    size = Math.Max(size, mode == FitMode.MinSize ? (axis == 0 ? e.minWidth : e.minHeight) : (axis == 0 ? e.preferredWidth : e.preferredHeight));
            rt.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }
    }

    public partial class AspectRatioFitter : UIBehaviour, ILayoutSelfController
    {
        public enum AspectMode { None, WidthControlsHeight, HeightControlsWidth, FitInParent, EnvelopeParent }
        /// <summary>
        /// Both calls are empty. Unity resizes the rect to match aspectRatio according to the mode.
        /// </summary>
        public virtual void SetLayoutHorizontal() { }
        public virtual void SetLayoutVertical() { }
    }

    public partial class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        public virtual bool ignoreLayout { get; set; }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get; set; } = -1;
        public virtual float minHeight { get; set; } = -1;
        public virtual float preferredWidth { get; set; } = -1;
        public virtual float preferredHeight { get; set; } = -1;
        public virtual float flexibleWidth { get; set; } = -1;
        public virtual float flexibleHeight { get; set; } = -1;
        public virtual int layoutPriority { get; set; } = 1;
    }

    public static partial class LayoutRebuilder
    {
        /// Applies the size fitters under the rect (children first), as the layout pass would.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null) return;
            // Layout groups are not run, only size fitters. Unity's immediate rebuild also
            // calculates and applies every layout group under the root.
            foreach (ContentSizeFitter f in layoutRoot.GetComponentsInChildren<ContentSizeFitter>().Reverse()) { f.SetLayoutHorizontal(); f.SetLayoutVertical(); }
        }
        /// <summary>
        /// This does nothing. Unity queues the rect's layout root for the next layout pass.
        /// </summary>
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }

    public static partial class LayoutUtility
    {
        static float Get(RectTransform rect, Func<ILayoutElement, float> f, float def)
        {
            if (rect == null) return 0;
            float best = def; int prio = int.MinValue;
            foreach (Component c in rect.GetComponents<Component>())
                if (c is ILayoutElement e && (!(c is Behaviour b) || b.isActiveAndEnabled))
                {
                    float v = f(e);
                    if (v < 0) continue;
                    if (e.layoutPriority > prio) { prio = e.layoutPriority; best = v; }
                    else if (e.layoutPriority == prio && v > best) best = v;
                }
            return best;
        }
        public static float GetMinWidth(RectTransform rect) { return Get(rect, e => e.minWidth, 0); }
        public static float GetPreferredWidth(RectTransform rect) { return Math.Max(GetMinWidth(rect), Get(rect, e => e.preferredWidth, 0)); }
        public static float GetMinHeight(RectTransform rect) { return Get(rect, e => e.minHeight, 0); }
        public static float GetPreferredHeight(RectTransform rect) { return Math.Max(GetMinHeight(rect), Get(rect, e => e.preferredHeight, 0)); }
    }
}

namespace UnityEngine
{
    public partial struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector4 uv0, uv1, uv2, uv3;
        public static UIVertex simpleVert { get { return new UIVertex { position = Vector3.zero, normal = Vector3.back, tangent = new Vector4(1, 0, 0, -1), color = Color.white }; } }
    }

    public interface ISerializationCallbackReceiver { void OnBeforeSerialize(); void OnAfterDeserialize(); }
    public interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }

    public partial class TextGenerationSettings
    {
        public Font font; public Color color; public int fontSize; public float lineSpacing; public bool richText; public float scaleFactor;
        public FontStyle fontStyle; public TextAnchor textAnchor; public bool alignByGeometry; public bool resizeTextForBestFit; public int resizeTextMinSize, resizeTextMaxSize;
        public bool updateBounds; public VerticalWrapMode verticalOverflow; public HorizontalWrapMode horizontalOverflow; public Vector2 generationExtents; public Vector2 pivot; public bool generateOutOfBounds;
    }

    /// Text measuring without a font: each character is about half the font size wide, each line a font size high.
    public sealed partial class TextGenerator
    {
        public int lineCount { get; private set; }
        public int characterCount { get; private set; }
        internal static string Strip(string s, bool rich) { return rich ? System.Text.RegularExpressions.Regex.Replace(s ?? "", "<[^>]+>", "") : s ?? ""; }
        internal static Vector2 Measure(string text, int fontSize, bool rich)
        {
            string[] lines = Strip(text, rich).Split('\n');
            float w = 0; foreach (string l in lines) w = Math.Max(w, l.Length * fontSize * 0.5f);
            return new Vector2(w, lines.Length * fontSize);
        }
    }

    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12 }
    public partial class Event
    {
        public EventType type { get; set; }
        public char character { get; set; }
    }
}
