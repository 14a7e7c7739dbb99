using UnityEngine;
using UnityEngine.UI;

namespace UIExtention
{
	/// <summary>
	/// Colours a graphic's vertices from the start colour to the end colour, across (Horizontal) or
	/// down (Vertical) its bounds; Offset shifts the middle of the blend (-1..1).
	/// </summary>
	public class Gradient : BaseMeshEffect
	{
		public enum Type { Horizontal, Vertical }

		public Type GradientType = Type.Vertical;
		[Range(-1f, 1f)] public float Offset = 0f;
		[SerializeField] Color m_startColor = Color.white;
		[SerializeField] Color m_endColor = Color.black;

		public void setStartColor(Color c) { m_startColor = c; }
		public void setEndColor(Color c) { m_endColor = c; }

		public override void ModifyMesh(VertexHelper vh)
		{
			if (!enabled || vh == null || vh.currentVertCount == 0) return;
			UIVertex v = new UIVertex();
			float min = float.MaxValue, max = float.MinValue;
			for (int i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref v, i);
				float p = GradientType == Type.Horizontal ? v.position.x : v.position.y;
				min = Mathf.Min(min, p);
				max = Mathf.Max(max, p);
			}
			float size = max - min;
			for (int i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref v, i);
				float p = GradientType == Type.Horizontal ? v.position.x : v.position.y;
				float t = size > 0f ? (p - min) / size : 0f;
				// Vertical runs top (start) to bottom (end).
				if (GradientType == Type.Vertical) t = 1f - t;
				t = Mathf.Clamp01(t - Offset * 0.5f);
				v.color = Color.Lerp(m_startColor, m_endColor, t);
				vh.SetUIVertex(v, i);
			}
		}
	}
}
