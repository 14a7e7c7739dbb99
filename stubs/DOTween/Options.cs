// Stand-in for DOTween (DG.Tweening.Plugins.*): the options each kind of tween carries, and the Path
// that DOPath/DOLocalPath move along (linear or Catmull-Rom through the waypoints, by length).
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions { }
    public struct FloatOptions { public bool snapping; }
    public struct VectorOptions { public AxisConstraint axisConstraint; public bool snapping; }
    public struct ColorOptions { public bool alphaOnly; }
    public struct QuaternionOptions { public RotateMode rotateMode; public AxisConstraint axisConstraint; public Vector3 up; }
    public struct RectOptions { public bool snapping; }
    public struct StringOptions { public bool richTextEnabled; public ScrambleMode scrambleMode; public char[] scrambledChars; }
    public struct Vector3ArrayOptions { public AxisConstraint axisConstraint; public bool snapping; public float[] durations; }
    public struct PathOptions
    {
        public PathMode mode;
        public AxisConstraint lockPositionAxis, lockRotationAxis;
        public bool isClosedPath;
        public Vector3 lookAhead;
        public bool useLocalPosition;
    }
}

namespace DG.Tweening.Plugins.Core.PathCore
{
    public class Path
    {
        public PathType type;
        public int subdivisionsXSegment;
        public Vector3[] wps;
        public float length;
        float[] m_lengths;
        Vector3[] m_samples;

        /// <summary>
        /// In this stub the gizmoColor argument is ignored, whereas DOTween's Path keeps it as the
        /// color its gizmo is drawn with.
        /// </summary>
        public Path(PathType type, Vector3[] waypoints, int subdivisionsXSegment, Color? gizmoColor = null)
        {
            this.type = type;
            this.subdivisionsXSegment = subdivisionsXSegment < 1 ? 1 : subdivisionsXSegment;
            wps = waypoints;
        }

        /// Starts the path at `start` (the target's position when the tween starts) and measures it.
        internal void Build(Vector3 start)
        {
            var pts = new List<Vector3> { start };
            pts.AddRange(wps);
            var samples = new List<Vector3> { start };
            for (int i = 0; i < pts.Count - 1; i++)
            {
                if (type == PathType.Linear) { samples.Add(pts[i + 1]); continue; }
                Vector3 p0 = pts[i > 0 ? i - 1 : i], p1 = pts[i], p2 = pts[i + 1], p3 = pts[i + 2 < pts.Count ? i + 2 : i + 1];
                for (int s = 1; s <= subdivisionsXSegment; s++)
                {
                    float t = s / (float)subdivisionsXSegment, t2 = t * t, t3 = t2 * t;
                    samples.Add(0.5f * ((2 * p1) + (p2 - p0) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t2 + (3 * p1 - p0 - 3 * p2 + p3) * t3));
                }
            }
            m_samples = samples.ToArray();
            m_lengths = new float[m_samples.Length];
            for (int i = 1; i < m_samples.Length; i++) m_lengths[i] = m_lengths[i - 1] + Vector3.Distance(m_samples[i - 1], m_samples[i]);
            length = m_lengths[m_lengths.Length - 1];
        }

        /// The point at fraction `perc` of the path's length.
        public Vector3 GetPoint(float perc)
        {
            if (m_samples == null || m_samples.Length == 0) return Vector3.zero;
            if (m_samples.Length == 1 || length <= 0) return m_samples[0];
            float d = perc * length;
            if (d <= 0) return m_samples[0] + (m_samples[1] - m_samples[0]).normalized * d;
            for (int i = 1; i < m_samples.Length; i++)
                if (d <= m_lengths[i] || i == m_samples.Length - 1)
                {
                    float seg = m_lengths[i] - m_lengths[i - 1];
                    return Vector3.LerpUnclamped(m_samples[i - 1], m_samples[i], seg > 0 ? (d - m_lengths[i - 1]) / seg : 1);
                }
            return m_samples[m_samples.Length - 1];
        }

        internal Vector3[] DrawPoints() { return m_samples ?? new Vector3[0]; }
    }
}
