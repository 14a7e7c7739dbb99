/*
 * Adds per-row clipping rectangles to a VegasCatch reel so that bonus symbols can be clipped to
 * one row. initReel builds a mask_root child holding one RectMask2D per row, getSymbolRect returns
 * a row's canvas rectangle, and clearB1Mask asks every B1 symbol under the reel to drop its clip.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class StoppableReel_VegasCatch : StoppableReel
    {
        System.Collections.Generic.List<UnityEngine.UI.RectMask2D> m_lstB1Mask = new List<RectMask2D>();

        public StoppableReel_VegasCatch()
        {

        }

        public override void initReel(int iReelIndex, SlotFramework.SymbolResourceManager symbolResMan, float fSymbolWidth, float fSymbolHeight, int nRowSymbolCount)
        {
            base.initReel(iReelIndex, symbolResMan, fSymbolWidth, fSymbolHeight, nRowSymbolCount);
            GameObject root = new GameObject("mask_root");
            RectTransform rtRoot =  root.AddComponent<RectTransform>();
            root.transform.SetParent(this.transform);
            rtRoot.localPosition = Vector2.zero;
            rtRoot.localScale = Vector2.one;

            // Row i's mask is symbol-sized and placed i symbol heights down, so row 2 of 100-high
            // symbols sits at y = -200.
            for (int i = 0; i < nRowSymbolCount; i++)
            {
                GameObject mask = new GameObject("mask" + i);
                RectTransform rt = mask.AddComponent<RectTransform>();
                rt.transform.SetParent(rtRoot.transform);
                rt.sizeDelta = new Vector2(fSymbolWidth, fSymbolHeight);
                rt.localPosition = new Vector3(0, -i * fSymbolHeight);
                rt.localScale = Vector2.one;
                m_lstB1Mask.Add( mask.AddComponent<RectMask2D>());
            }
        }

        public Rect getSymbolRect(int iRow)
        {
            // Rows past the list give Rect.zero, and Symbol_B1_VegasCatch treats a zero-width
            // rectangle as no clip to release.
            if (iRow >= m_lstB1Mask.Count)
            {
                return Rect.zero;
            }
            return m_lstB1Mask[iRow].canvasRect;
        }

        public void clearB1Mask()
        {
            Symbol_B1_VegasCatch[] aaa = this.GetComponentsInChildren<Symbol_B1_VegasCatch>();
            if (aaa != null)
            {
                for (int i = 0; i < aaa.Length; i++)
                {
                    aaa[i].onReleaseSymbol();
                }
            }
        }
    }
}
