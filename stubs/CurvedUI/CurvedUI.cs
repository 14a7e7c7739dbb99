// Stand-in for CurvedUI (bends a canvas' UI meshes): CurvedUISettings on the canvas and the
// CurvedUIVertexEffect each Graphic gets; they keep the state set (no mesh is bent, nothing is drawn).
using UnityEngine;
using UnityEngine.UI;

namespace CurvedUI
{
    public class CurvedUISettings : MonoBehaviour
    {
        public int Angle = 90;

        /// Gives every Graphic under this object (inactive ones too) a CurvedUIVertexEffect, once.
        public void AddEffectToChildren()
        {
            foreach (Graphic graphic in GetComponentsInChildren<Graphic>(true))
                if (graphic.GetComponent<CurvedUIVertexEffect>() == null) graphic.gameObject.AddComponent<CurvedUIVertexEffect>();
        }
    }

    public class CurvedUIVertexEffect : MonoBehaviour
    {
        /// Times the curve was asked to be rebuilt.
        public int dirtyCount { get; private set; }
        public void SetDirty() { dirtyCount++; }
    }
}
