// Stand-in for the Unity engine: RectTransform (anchors, pivot, size and anchored position, real layout
// maths against the parent's rect), Canvas, CanvasGroup, CanvasRenderer and RectTransformUtility.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class RectTransform : Transform
    {
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public delegate void ReapplyDrivenProperties(RectTransform driven);
        public static event ReapplyDrivenProperties reapplyDrivenProperties;

        Vector2 m_anchorMin = new Vector2(0.5f, 0.5f), m_anchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_sizeDelta = new Vector2(100f, 100f), m_pivot = new Vector2(0.5f, 0.5f);

        public Vector2 anchorMin { get { return m_anchorMin; } set { Vector2 a = anchoredPosition; m_anchorMin = value; anchoredPosition = a; } }
        public Vector2 anchorMax { get { return m_anchorMax; } set { Vector2 a = anchoredPosition; m_anchorMax = value; anchoredPosition = a; } }
        public Vector2 sizeDelta { get { return m_sizeDelta; } set { Vector2 a = anchoredPosition; m_sizeDelta = value; anchoredPosition = a; } }
        public Vector2 pivot
        {
            get { return m_pivot; }
            set
            {
                // Unity keeps the rect in place: the anchored position moves with the pivot.
                Vector2 d = value - m_pivot; Vector2 s = rect.size;
                Vector2 a = anchoredPosition; m_pivot = value; anchoredPosition = a + Vector2.Scale(d, s);
            }
        }

        /// The parent's rect in the parent's local space (a zero rect at the origin when there is none).
        Rect ParentRect { get { return m_parent is RectTransform p ? p.rect : new Rect(0, 0, 0, 0); } }
        Vector2 AnchorReference
        {
            get
            {
                Rect pr = ParentRect;
                Vector2 anchor = new Vector2(Mathf.LerpUnclamped(m_anchorMin.x, m_anchorMax.x, m_pivot.x), Mathf.LerpUnclamped(m_anchorMin.y, m_anchorMax.y, m_pivot.y));
                return pr.min + Vector2.Scale(anchor, pr.size);
            }
        }
        public Vector2 anchoredPosition
        {
            get { Vector3 lp = localPosition; return new Vector2(lp.x, lp.y) - AnchorReference; }
            set { Vector2 p = AnchorReference + value; localPosition = new Vector3(p.x, p.y, localPosition.z); }
        }
        public Vector3 anchoredPosition3D
        {
            get { Vector2 a = anchoredPosition; return new Vector3(a.x, a.y, localPosition.z); }
            set { anchoredPosition = new Vector2(value.x, value.y); Vector3 lp = localPosition; localPosition = new Vector3(lp.x, lp.y, value.z); }
        }
        public Rect rect
        {
            get
            {
                Vector2 ps = ParentRect.size;
                Vector2 size = m_sizeDelta + Vector2.Scale(m_anchorMax - m_anchorMin, ps);
                return new Rect(-m_pivot.x * size.x, -m_pivot.y * size.y, size.x, size.y);
            }
        }
        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set
            {
                Vector2 offset = value - offsetMin;
                sizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - pivot);
            }
        }
        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set
            {
                Vector2 offset = value - offsetMax;
                sizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, pivot);
            }
        }
        public Object drivenByObject { get; internal set; }

        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }
        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            GetLocalCorners(fourCornersArray);
            for (int i = 0; i < 4; i++) fourCornersArray[i] = TransformPoint(fourCornersArray[i]);
        }
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            int i = (int)axis; Vector2 sd = sizeDelta;
            sd[i] = size - ParentRect.size[i] * (m_anchorMax[i] - m_anchorMin[i]);
            sizeDelta = sd;
        }
        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int axis = edge == Edge.Top || edge == Edge.Bottom ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            float a = end ? 1 : 0;
            Vector2 min = m_anchorMin, max = m_anchorMax; min[axis] = a; max[axis] = a;
            m_anchorMin = min; m_anchorMax = max;
            Vector2 sd = sizeDelta; sd[axis] = size; m_sizeDelta = sd;
            Vector2 ap = anchoredPosition; ap[axis] = end ? -inset - size * (1 - pivot[axis]) : inset + size * pivot[axis];
            anchoredPosition = ap;
        }
        /// <summary>
        /// The body is empty here, while Unity recomputes pending rect changes on this call; in
        /// this stub the rect is worked out afresh from anchors, pivot, size and the parent on
        /// every read, so nothing is ever pending.
        /// </summary>
        public void ForceUpdateRectTransforms() { }
        internal static void Reapply(RectTransform rt) { reapplyDrivenProperties?.Invoke(rt); }
    }

    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }
    [Flags]
    public enum AdditionalCanvasShaderChannels { None = 0, TexCoord1 = 1, TexCoord2 = 2, TexCoord3 = 4, Normal = 8, Tangent = 16 }

    public sealed partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;
        public RenderMode renderMode { get; set; }
        public bool isRootCanvas { get { return rootCanvas == this; } }
        public Rect pixelRect { get { return new Rect(0, 0, Screen.width, Screen.height); } }
        public float scaleFactor { get; set; } = 1f;
        public float referencePixelsPerUnit { get; set; } = 100f;
        public bool overridePixelPerfect { get; set; }
        public bool pixelPerfect { get; set; }
        public float planeDistance { get; set; } = 100f;
        public int renderOrder { get; set; }
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int targetDisplay { get; set; }
        public int sortingLayerID { get; set; }
        /// <summary>
        /// This stub returns the sorting layer's ID itself. Unity returns the layer's computed
        /// order value, which in general differs from its ID.
        /// </summary>
        public int cachedSortingLayerValue { get { return sortingLayerID; } }
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public float normalizedSortingGridSize { get; set; } = 0.1f;
        public Camera worldCamera { get; set; }
        public Canvas rootCanvas
        {
            get
            {
                Canvas root = this;
                for (Transform t = transform.parent; t != null; t = t.parent) { Canvas c = t.GetComponent<Canvas>(); if (c != null) root = c; }
                return root;
            }
        }
        public static Material GetDefaultCanvasMaterial() { return s_default ?? (s_default = new Material(Shader.Find("UI/Default"))); }
        /// <summary>
        /// This stub hands back the ordinary default canvas material. Unity returns a separate
        /// material whose shader supports ETC1 split alpha.
        /// </summary>
        public static Material GetETC1SupportedCanvasMaterial() { return GetDefaultCanvasMaterial(); }
        static Material s_default;
        public static void ForceUpdateCanvases() { willRenderCanvases?.Invoke(); }
        /// A root overlay canvas covers the screen, as Unity drives its RectTransform.
        internal override void OnAdded()
        {
            if (transform is RectTransform rt && transform.parent == null)
            {
                rt.anchorMin = rt.anchorMax = Vector2.zero; rt.pivot = new Vector2(0.5f, 0.5f);
                rt.sizeDelta = new Vector2(Screen.width, Screen.height);
                rt.localPosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
            }
        }
    }

    public sealed partial class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return blocksRaycasts; }
    }

    public sealed partial class CanvasRenderer : Component
    {
        Color m_color = Color.white;
        float m_alpha = 1f;
        public bool hasRectClipping { get; private set; }
        public bool cull { get; set; }
        public Rect clippingRect { get; private set; }
        public void SetColor(Color color) { m_color = color; }
        public void SetAlpha(float alpha) { m_alpha = alpha; }
        public void EnableRectClipping(Rect rect) { hasRectClipping = true; clippingRect = rect; }
        public void DisableRectClipping() { hasRectClipping = false; }
    }

    public sealed partial class RectTransformUtility
    {
        /// Screen space is the root canvas's space here (overlay canvas at scale 1, no camera).
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // The cam argument is ignored and the result is always true. Given a camera, Unity
            // casts a ray through the screen point onto the rect's plane and returns false when
            // the ray does not meet it.
            localPoint = rect.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, 0f));
            return true;
        }
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            // Here the world point is the screen x and y at the rect's depth, whatever cam is.
            // Unity projects through the camera and can return false.
            worldPoint = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            return true;
        }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) { return RectangleContainsScreenPoint(rect, screenPoint, null); }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out Vector2 lp);
            return rect.rect.Contains(lp);
        }
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) { return cam != null ? (Vector2)cam.WorldToScreenPoint(worldPoint) : new Vector2(worldPoint.x, worldPoint.y); }
        /// <summary>
        /// Both adjust methods return their input unchanged. Unity snaps the point or rect to the
        /// pixel grid when the canvas renders pixel perfect.
        /// </summary>
        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas) { return point; }
        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas) { return rectTransform.rect; }
        public static Bounds CalculateRelativeRectTransformBounds(Transform root, Transform child)
        {
            var rt = child as RectTransform;
            if (rt == null) return new Bounds(Vector3.zero, Vector3.zero);
            var corners = new Vector3[4]; rt.GetWorldCorners(corners);
            var b = new Bounds(root.InverseTransformPoint(corners[0]), Vector3.zero);
            for (int i = 1; i < 4; i++) b.Encapsulate(root.InverseTransformPoint(corners[i]));
            return b;
        }
        public static Bounds CalculateRelativeRectTransformBounds(Transform trans) { return CalculateRelativeRectTransformBounds(trans, trans); }
        /// <summary>
        /// Both flip methods have empty bodies. Unity mirrors anchors, pivot and position across
        /// the axis, or swaps the axes, optionally for children too.
        /// </summary>
        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive) { }
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive) { }
    }
}
