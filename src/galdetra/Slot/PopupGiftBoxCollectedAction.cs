/*
 * Pays out BonusData.totalCollectCoin after a gift box collect. A collect-all shows the base
 * class's collected popup with that total. A single collect plays the bankroll effect at the given
 * screen position and finishes without a popup.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    // GiftBoxData(♂)⇒PopupCollectedBehaviour(♀)
    // Chest Collect All 사용시  display. 
    public class PopupGiftBoxCollectedAction : PopupCollectedAction
    {
        private bool m_bCollectAll;
        private Vector2? m_posCollect;

        /// <summary>
        /// posCollect may be null; it is used only for single collects.
        /// </summary>
        public PopupGiftBoxCollectedAction(bool bCollectAll, Vector2? posCollect)
        {
            m_bCollectAll = bCollectAll;
            m_posCollect = posCollect;
        }

        protected override void onEnter()
        {
            BonusData bonusData = dataBox.getData<BonusData>();
            if (bonusData.totalCollectCoin > 0)
            {
                if (m_bCollectAll == true)
                {
                    // The total must be set before base.onEnter, because initPopup and
                    // onClosePopup in the base class read it.
                    setCollectedCoin(bonusData.totalCollectCoin);
                    base.onEnter();
                }
                else
                {
                    CommonUI commonUI = dataBox.getData<CommonUI>();
                    commonUI.incBankrollEffect(bonusData.totalCollectCoin, m_posCollect);
                    finish();
                }
            }
            else
            {
                finish(); // popup을 띄우지 않고 바로 finish한다.
            }            
        }
    }
}
