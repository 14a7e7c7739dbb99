using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class Machine_WantedWild : StoppableMachine
    {
        public Machine_WantedWild()
        {

        }

        #region [Integrate Option]
        /// <summary>
        /// A reel holding four sticky symbols reports itself as not spinnable. Per the comment
        /// above, this keeps the free-spin popup from showing when four sticky symbols exist and
        /// all reels have stopped.
        /// </summary>
        public override bool isReelSpinable(int iReel)
        {
            // free spin에서 sticky 발생 시 발생하는 팝업 회피 구현 시,
            // SlotPopupMan.updateForEachFSM()에서 m_machine.isAllReelStopped()체크에 
            // sticky가 발생한 릴에 false가 나오도록 함으로써, 4개 sticky 발생 시 popup이 발생하지 못하도록 방어함.
            // #팝업이 발생할 수 있는 상황 : 4개 sticky가 발생한 상태에서 모든 릴이 stop 했을 때

            // after stacked refactoring..
            if (m_stickySymbolLayer != null &&
                m_stickySymbolLayer.countStickySymobls(iReel) == 4)
            {
                return false;
            }
            else
            {
                return base.isReelSpinable(iReel);
            }
        }
        #endregion

    }
}
