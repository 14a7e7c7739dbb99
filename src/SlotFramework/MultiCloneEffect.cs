/*
 * Adds trailing copies of a UI graphic's mesh as an IMeshModifier. Each clone is the same
 * geometry, shifted by a multiple of a world-space offset and drawn white with a fading alpha.
 * ModifyMesh pulls the vertex stream into a shared static list. It calls ApplyShadowZeroAlloc once
 * per clone, from the farthest to the nearest, and then rebuilds the mesh from the grown list.
 * SetDirty marks the graphic's vertices dirty so that ModifyMesh runs again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


namespace SlotFramework
{
	// 잔상 효과 (색, 포지션 조절 가능)
    public class MultiCloneEffect : MonoBehaviour, IMeshModifier
    {
		[SerializeField]
		public float DistX;
		[SerializeField]
		public float DistY;
		[SerializeField]
		public float DistZ;
		[SerializeField, Range(0f, 1f)]
		public float StartAlpha;
		[SerializeField, Range(0f, 1f)]
		public float DistAlpha;
		[SerializeField, Range(0, 10)]
		public int CloneCount;

		private Graphic m_Graphic;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        #region IMeshModifier

        [System.Obsolete("use IMeshModifier.ModifyMesh (VertexHelper verts) instead")]
        public void ModifyMesh(Mesh mesh) { }

        /// <summary>
        /// Gets the component's graphic
        /// </summary>
        public Graphic graphic
        {
            get
            {
                if (m_Graphic == null)
                {
                    m_Graphic = GetComponent<Graphic>();
                }
                return m_Graphic;
            }
        }
        static readonly List<UIVertex> s_Verts = new List<UIVertex>();
        public virtual void ModifyMesh(VertexHelper vh)
        {
            if (!isActiveAndEnabled)
                return;

			vh.GetUIVertexStream(s_Verts);

			float distX = DistX;
			float distY = DistY;
			float distZ = DistZ;

			int start = 0;
			int end = s_Verts.Count;

			float dx = 0;
			float dy = 0;
			float dz = 0;
			float dAlpha = 0;
			// The farthest clone is done first, so it ends up earliest in the stream and is drawn
			// underneath. With CloneCount 2, DistX 5, StartAlpha 0.8 and DistAlpha 0.3, the first
			// pass shifts x by 10 with alpha 0.2 (51). The second pass shifts x by 5 with alpha
			// 0.5 (127).
			for (int iClone = CloneCount - 1; iClone >= 0; --iClone)
			{	
				dx = distX * (iClone + 1);
				dy = distY * (iClone + 1);
				dz = distZ * (iClone + 1);
				dAlpha = StartAlpha - (DistAlpha * (iClone+1));
				if (dAlpha < 0)
				{
					dAlpha = 0;
				}
				ApplyShadowZeroAlloc(s_Verts, ref start, ref end, dx, dy, dz, 255.0f * dAlpha);
			}

			vh.Clear();
			vh.AddUIVertexTriangleStream(s_Verts);

			s_Verts.Clear();
        }

		protected void ApplyShadowZeroAlloc(List<UIVertex> verts, ref int start, ref int end, float distX, float distY, float distZ, float alpha)
		{
			var neededCpacity = verts.Count + end - start;
			if (verts.Capacity < neededCpacity)
				verts.Capacity = neededCpacity;

			var worldMat = this.transform.localToWorldMatrix;
			var worldMatInv = this.transform.worldToLocalMatrix;
			UIVertex vt;
			// Each vertex in [start, end) is appended unchanged, and the slot it came from is
			// shifted and recolored. The untouched copy therefore moves to the end, and the next
			// pass works on it. The original mesh ends up last and on top.
			for (int i = start; i < end; ++i)
			{
				vt = verts[i];
				verts.Add(vt);

				Vector3 pos_before = vt.position;
				Vector3 pos_world_before = worldMat.MultiplyPoint3x4(pos_before);

				Vector3 pos_world_foward = new Vector3(pos_world_before.x + distX, pos_world_before.y + distY, pos_world_before.z + distZ);
				vt.position = worldMatInv.MultiplyPoint3x4(pos_world_foward);

				vt.color = Color.white;
				vt.color.a = (byte)alpha;

				verts[i] = vt;
			}

			start = end;
			end = verts.Count;
		}

		/// <summary>
		/// Call to update the vertices of the Text.
		/// </summary>
		public void SetDirty()
		{
			if (graphic)
				graphic.SetVerticesDirty();
		}
		#endregion
    }
}
