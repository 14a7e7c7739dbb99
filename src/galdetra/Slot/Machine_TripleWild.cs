/*
 * Main machine whose isReelSpinable refuses a reel holding exactly one sticky symbol; with no
 * sticky layer, or with any other count, the base StoppableMachine rule decides.
 */
using UnityEngine;
using SlotFramework;
using galdetra.Slot;

using DG.Tweening;

namespace galdetra.Slot {
    public class Machine_TripleWild : StoppableMachine
    {
        
        public override bool isReelSpinable(int iReel)
        {

            if (m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 1)
            {
                return false;
            }

            return base.isReelSpinable(iReel);
        }

        
    }

}
