// Stand-in for Vectrosity (line drawing on a canvas): a VectorLine keeps the points, texture, width, colour,
// depth and visibility the callers set, on a GameObject with a RectTransform as the real one has; Draw
// records that the line was drawn (nothing is rendered).
using System.Collections.Generic;
using UnityEngine;

namespace Vectrosity
{
    public enum LineType { Continuous, Discrete, Points }
    public enum Joins { Fill, Weld, None }

    public class VectorLine
    {
        readonly GameObject m_go;
        readonly RectTransform m_rectTransform;
        Color m_color = Color.white;
        int m_drawDepth;

        public VectorLine(string name, List<Vector2> points, Texture texture, float width, LineType lineType = LineType.Discrete, Joins joins = Joins.None)
            : this(name, texture, width, lineType, joins) { points2 = points; }

        public VectorLine(string name, List<Vector3> points, Texture texture, float width, LineType lineType = LineType.Discrete, Joins joins = Joins.None)
            : this(name, texture, width, lineType, joins) { points3 = points; }

        VectorLine(string name, Texture texture, float width, LineType lineType, Joins joins)
        {
            this.name = name; this.texture = texture; lineWidth = width; this.lineType = lineType; this.joins = joins;
            m_go = new GameObject(name, typeof(RectTransform));
            m_rectTransform = (RectTransform)m_go.transform;
        }

        public string name;
        public List<Vector2> points2;
        public List<Vector3> points3;
        public Texture texture;
        public float lineWidth;
        public LineType lineType;
        public Joins joins;
        /// Frames in which Draw was called: the line's points as last drawn.
        public int drawCount { get; private set; }

        public RectTransform rectTransform { get { return m_rectTransform; } }
        public Color color { get { return m_color; } set { m_color = value; } }
        public bool active { get { return m_go != null && m_go.activeSelf; } set { if (m_go != null) m_go.SetActive(value); } }

        /// Order among the canvas' children: a higher depth sits later (drawn on top).
        public int drawDepth
        {
            get { return m_drawDepth; }
            set { m_drawDepth = value; if (m_rectTransform != null) m_rectTransform.SetSiblingIndex(value); }
        }

        public void SetCanvas(Canvas canvas) { SetCanvas(canvas, true); }
        public void SetCanvas(Canvas canvas, bool worldPositionStays) { if (canvas != null) m_rectTransform.SetParent(canvas.transform, worldPositionStays); }
        public void SetCanvas(GameObject canvasObject, bool worldPositionStays = true) { if (canvasObject != null) m_rectTransform.SetParent(canvasObject.transform, worldPositionStays); }

        public void Draw() { drawCount++; }

        public static void Destroy(ref VectorLine line)
        {
            if (line == null) return;
            if (line.m_go != null) Object.Destroy(line.m_go);
            line = null;
        }
    }
}
