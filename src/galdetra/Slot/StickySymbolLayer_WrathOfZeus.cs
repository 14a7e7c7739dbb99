/*
 * Adds a helper to the sticky-symbol layer that places a sticky WILD2 symbol at position (c, r).
 */
using UnityEngine;
using DG.Tweening;

using SlotFramework;

namespace galdetra.Slot
{
    public class StickySymbolLayer_WrathOfZeus : StickySymbolLayer
    {
        public void SetWild2(int c, int r)
        {
            SymbolData data = new SymbolData(SymbolDefine.WILD2);
            createStickySymbol(c, r, data);
        }
    }

}
