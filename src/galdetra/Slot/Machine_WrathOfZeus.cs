/*
 * Keeps a reel from spinning when the sticky symbol layer counts four sticky symbols on it;
 * otherwise the base rule decides.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class Machine_WrathOfZeus : StoppableMachine
    {
        public override bool isReelSpinable(int iReel)
        {
            if (m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 4)
            {
                return false;
            }
            return base.isReelSpinable(iReel);
        }
    }
}
