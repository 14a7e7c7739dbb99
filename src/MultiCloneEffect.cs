/*
 * Draws a UI Graphic several times as stacked copies, each shifted by a multiple of a world-space
 * offset and recoloured white with decreasing alpha, with the original drawn last on top.
 * ModifyMesh runs one pass per clone, from the farthest to the nearest. Each pass offsets the
 * latest block of vertices and appends an untouched copy that becomes the input of the next pass.
 * Update marks the vertices dirty every frame, so the copies follow changes in transform or
 * settings.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MultiCloneEffect : MonoBehaviour, IMeshModifier
{
    [SerializeField()] public float DistX;
    [SerializeField()] public float DistY;
    [SerializeField()] public float DistZ;

    [SerializeField()] [Range(0, 1)] public float StartAlpha;
    [SerializeField()] [Range(0, 1)] public float DistAlpha;

    [SerializeField()] [Range(0, 10)] public int CloneCount;
    private Graphic m_Graphic;

    void Start()
    {

    }

    void Update()
    {
        SetDirty();
    }

    [System.Obsolete("use IMeshModifier.ModifyMesh (VertexHelper verts) instead", false)]
    public void ModifyMesh(Mesh mesh)
    {

    }

    public Graphic graphic
    {
        get {
            if (m_Graphic == null) {
                m_Graphic = GetComponent<Graphic>();
            }

            return m_Graphic;
        }
    }

    /// <summary>
    /// Shared scratch list reused between calls; it is cleared at the end of each ModifyMesh.
    /// </summary>
    readonly static List<UIVertex> s_Verts = new List<UIVertex>();

    public virtual void ModifyMesh(VertexHelper vh)
    {
        if (!isActiveAndEnabled) {
            return;
        }

        vh.GetUIVertexStream(s_Verts);

        float distX = DistX;
        float distY = DistY;
        float distZ = DistZ;

        int count = s_Verts.Count;
        int start = 0;
        int end = count;

        float tempDistX = 0;
        float tempDistY = 0;
        float tempDistZ = 0;
        float tempAlpha = 0;

        // draw shdow components first
        for (int i = (CloneCount - 1); i >= 0; i--) {
            tempDistX = distX * (i + 1);
            tempDistY = distY * (i + 1);
            tempDistZ = distZ * (i + 1);

            // Alpha falls by DistAlpha per step and is clamped at zero. With StartAlpha 0.8,
            // DistAlpha 0.3 and two clones, the far clone gets 0.2 (51 of 255) and the near clone
            // 0.5 (127 after byte truncation).
            tempAlpha = StartAlpha - (DistAlpha * (i + 1));

            // No Negative Alpha
            if (tempAlpha < 0) {
                tempAlpha = 0;
            }

            ApplyShadowZeroAlloc(s_Verts, ref start, ref end, tempDistX, tempDistY, tempDistZ, 255 * tempAlpha);
        }

        vh.Clear();
        // With CloneCount 0 no pass runs and the mesh is rebuilt unchanged; otherwise it holds
        // CloneCount + 1 copies of the original triangles.
        vh.AddUIVertexTriangleStream(s_Verts);
        s_Verts.Clear();
    }

    protected void ApplyShadowZeroAlloc(List<UIVertex> verts, ref int start, ref int end, float distX, float distY, float distZ,  float alpha)
    {
        var neededCpacity = verts.Count + end - start;

        if (verts.Capacity < neededCpacity) {
            verts.Capacity = neededCpacity;
        }

        for (int i = start; i < end; ++i) {

            UIVertex vt;

            vt = verts[i];

            // The unmodified copy goes to the end and feeds the next pass, while slot i is
            // overwritten with the shifted version.
            verts.Add(vt);

            Vector3 v = vt.position;

            // from local space >> convert to World position
            Vector3 modVtVec3 = transform.localToWorldMatrix.MultiplyPoint3x4(v);

            // apply offset here
            modVtVec3 = new Vector3(modVtVec3.x + distX, modVtVec3.y + distY, modVtVec3.z + distZ);

            // convert back to local position
            vt.position = transform.worldToLocalMatrix.MultiplyPoint3x4(modVtVec3);

            // Set Color
            vt.color = Color.white;
            // Setting white discards the Graphic's own colour on every clone.
            vt.color.a = (byte)alpha;

            verts[i] = vt;
        }

        start = end;
        end = verts.Count;
    }

    public void SetDirty()
    {
        if (graphic) {
            graphic.SetVerticesDirty();
        }
    }
}
