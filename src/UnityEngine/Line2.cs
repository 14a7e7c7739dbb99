using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Segment from start to end in the plane; as a struct, each copy is independent. Twin of Line3.
	/// </summary>
	public struct Line2
	{
		public Vector2 start;
		public Vector2 end;

		public Line2(Vector2 start, Vector2 end) { this.start = start; this.end = end; }

		public Vector2 mid { get { return (start + end) * 0.5f; } }

		/// The pieces between start, each point (taken in order along the segment) and end; points
		/// off the segment or on its ends cut nothing.
		public List<Line2> SplitByPointOnIt(IEnumerable<Vector2> points)
		{
			Vector2 d = end - start;
			float len2 = Vector2.Dot(d, d);
			List<float> cuts = new List<float>();
			if (points != null && len2 > 0f)
			{
				foreach (Vector2 p in points)
				{
					float t = Vector2.Dot(p - start, d) / len2;
					Vector2 onLine = start + d * t;
					if (t > 0f && t < 1f && Vector2.Distance(onLine, p) < 1e-3f && !cuts.Contains(t)) cuts.Add(t);
				}
			}
			cuts.Sort();
			List<Line2> result = new List<Line2>();
			Vector2 from = start;
			foreach (float t in cuts)
			{
				Vector2 to = start + d * t;
				result.Add(new Line2(from, to));
				from = to;
			}
			result.Add(new Line2(from, end));
			return result;
		}
	}
}
