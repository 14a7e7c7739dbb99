/*
 * Finds where a segment crosses a Rect's four edges, testing each edge with a parametric segment
 * intersection; points come back in edge order, not along the line.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Where a segment crosses a rect's edges (the payline renderer cuts lines there).</summary>
	public static class RectLineExtensions
	{
		public static List<Vector2> GetIntersectionPoint(this Rect rect, Line2 line)
		{
			Vector2[] corners = { rect.min, new Vector2(rect.xMin, rect.yMax), rect.max, new Vector2(rect.xMax, rect.yMin) };
			List<Vector2> result = new List<Vector2>();
			for (int i = 0; i < 4; i++)
			{
				Vector2 p;
				if (intersect(line.start, line.end, corners[i], corners[(i + 1) % 4], out p) && !result.Contains(p)) result.Add(p);
			}
			return result;
		}

		static bool intersect(Vector2 a, Vector2 b, Vector2 c, Vector2 d, out Vector2 p)
		{
			p = Vector2.zero;
			Vector2 r = b - a, s = d - c;
			float den = r.x * s.y - r.y * s.x;
			// Parallel and collinear pairs give no point, so a line lying along an edge adds
			// nothing for it.
			if (Mathf.Abs(den) < 1e-6f) return false;
			float t = ((c.x - a.x) * s.y - (c.y - a.y) * s.x) / den;
			float u = ((c.x - a.x) * r.y - (c.y - a.y) * r.x) / den;
			if (t < 0f || t > 1f || u < 0f || u > 1f) return false;
			p = a + r * t;
			return true;
		}
	}
}
