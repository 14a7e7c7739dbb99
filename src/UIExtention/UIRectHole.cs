using UnityEngine;
using UnityEngine.UI;

namespace UIExtention
{
	/// <summary>
	/// A dim layer with a clear rectangle (a guide pointing at part of the screen): the graphic's
	/// quad is rebuilt as the four quads around the hole centred at posX/posY, width by height.
	/// </summary>
	public class UIRectHole : BaseMeshEffect
	{
		public float posX;
		public float posY;
		public float width = 100f;
		public float height = 100f;
		public Shader shader;

		public override void ModifyMesh(VertexHelper vh)
		{
			if (!enabled || vh == null || vh.currentVertCount == 0) return;
			UIVertex v = new UIVertex();
			Vector2 min = new Vector2(float.MaxValue, float.MaxValue), max = new Vector2(float.MinValue, float.MinValue);
			for (int i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref v, i);
				min = new Vector2(Mathf.Min(min.x, v.position.x), Mathf.Min(min.y, v.position.y));
				max = new Vector2(Mathf.Max(max.x, v.position.x), Mathf.Max(max.y, v.position.y));
			}
			Color32 color = v.color;
			float hx0 = Mathf.Clamp(posX - width * 0.5f, min.x, max.x), hx1 = Mathf.Clamp(posX + width * 0.5f, min.x, max.x);
			float hy0 = Mathf.Clamp(posY - height * 0.5f, min.y, max.y), hy1 = Mathf.Clamp(posY + height * 0.5f, min.y, max.y);
			vh.Clear();
			addQuad(vh, min.x, min.y, max.x, hy0, color);   // below
			addQuad(vh, min.x, hy1, max.x, max.y, color);   // above
			addQuad(vh, min.x, hy0, hx0, hy1, color);       // left
			addQuad(vh, hx1, hy0, max.x, hy1, color);       // right
		}

		internal static void addQuad(VertexHelper vh, float x0, float y0, float x1, float y1, Color32 color)
		{
			if (x1 <= x0 || y1 <= y0) return;
			UIVertex[] q = new UIVertex[4];
			Vector2[] p = { new Vector2(x0, y0), new Vector2(x0, y1), new Vector2(x1, y1), new Vector2(x1, y0) };
			for (int i = 0; i < 4; i++)
			{
				q[i] = UIVertex.simpleVert;
				q[i].position = p[i];
				q[i].color = color;
			}
			vh.AddUIVertexQuad(q);
		}
	}
}
