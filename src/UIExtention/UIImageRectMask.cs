/*
 * Crops a UI mesh to a rectangle in its local space. SetRect marks the vertices dirty so
 * ModifyMesh runs again. That method takes two passes: one finds the position and uv bounds, and
 * the next clamps each vertex into the rectangle and remaps its uv.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UIExtention
{
	/// <summary>
	/// Crops a graphic to the rectangle centred at posX/posY, width by height: vertices are pulled
	/// inside it and their texture coordinates moved with them, so the image is cut, not squeezed.
	/// </summary>
	public class UIImageRectMask : BaseMeshEffect
	{
		public float posX;
		public float posY;
		public float width = 100f;
		public float height = 100f;
		public Shader shader;

		public void SetRect(float x, float y, float w, float h)
		{
			posX = x;
			posY = y;
			width = w;
			height = h;
			if (graphic != null) graphic.SetVerticesDirty();
		}

		public override void ModifyMesh(VertexHelper vh)
		{
			if (!enabled || vh == null || vh.currentVertCount == 0) return;
			UIVertex v = new UIVertex();
			Vector2 min = new Vector2(float.MaxValue, float.MaxValue), max = new Vector2(float.MinValue, float.MinValue);
			// Pairing uv bounds with position bounds assumes uv runs linearly with position across
			// the mesh, as on a single quad.
			Vector2 uvMin = new Vector2(float.MaxValue, float.MaxValue), uvMax = new Vector2(float.MinValue, float.MinValue);
			for (int i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref v, i);
				min = new Vector2(Mathf.Min(min.x, v.position.x), Mathf.Min(min.y, v.position.y));
				max = new Vector2(Mathf.Max(max.x, v.position.x), Mathf.Max(max.y, v.position.y));
				uvMin = new Vector2(Mathf.Min(uvMin.x, v.uv0.x), Mathf.Min(uvMin.y, v.uv0.y));
				uvMax = new Vector2(Mathf.Max(uvMax.x, v.uv0.x), Mathf.Max(uvMax.y, v.uv0.y));
			}
			float x0 = posX - width * 0.5f, x1 = posX + width * 0.5f, y0 = posY - height * 0.5f, y1 = posY + height * 0.5f;
			for (int i = 0; i < vh.currentVertCount; i++)
			{
				vh.PopulateUIVertex(ref v, i);
				float x = Mathf.Clamp(v.position.x, x0, x1), y = Mathf.Clamp(v.position.y, y0, y1);
				// Example: bounds x 0..200, uv 0..1, posX 50, width 100: a vertex at x 200 clamps
				// to 100 and gets u 0.5. A flat mesh keeps its uv.
				float u = max.x > min.x ? Mathf.Lerp(uvMin.x, uvMax.x, (x - min.x) / (max.x - min.x)) : v.uv0.x;
				float w = max.y > min.y ? Mathf.Lerp(uvMin.y, uvMax.y, (y - min.y) / (max.y - min.y)) : v.uv0.y;
				v.position = new Vector3(x, y, v.position.z);
				v.uv0 = new Vector2(u, w);
				vh.SetUIVertex(v, i);
			}
		}
	}
}
