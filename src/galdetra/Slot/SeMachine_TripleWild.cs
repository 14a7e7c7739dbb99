/*
 * Second machine: like Machine_TripleWild it will not spin a reel holding exactly one sticky
 * symbol, and its empty onPlayEachReelStop replaces the base per-reel stop handling with nothing.
 */
using UnityEngine;
using SlotFramework;
using galdetra.Slot;

using DG.Tweening;

namespace galdetra.Slot {
    public class SeMachine_TripleWild : StoppableMachine
    {
        
        public override bool isReelSpinable(int iReel)
        {

            if (m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 1)
            {
                return false;
            }

            return base.isReelSpinable(iReel);
        }

        protected override void onPlayEachReelStop(int iReelIndex, bool bStopRightNow, bool bAllRebounded)
        {
        }
    }

}
