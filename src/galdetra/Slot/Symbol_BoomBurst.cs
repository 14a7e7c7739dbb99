/*
 * Dims a BoomBurst symbol: after the base dim, its static image colour becomes white at 0.2 alpha.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_BoomBurst : Symbol
    {
        public override void StateDim()
        {
            base.StateDim();
            symbolTag.SetStaticImageColor(new Color(1f, 1f, 1f, 0.2f));
        }
    }
}
