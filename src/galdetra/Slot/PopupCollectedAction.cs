/*
 * Displays a total of collected coins and, after the base close, plays a bankroll increase when
 * that total is positive. Subclasses supply the total through setCollectedCoin before
 * base.onEnter, as PopupGiftBoxCollectedAction does.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // GiftBoxData(♂)⇒PopupCollectedBehaviour(♀)
    // Chest Collect All 사용시  display. 
    public class PopupCollectedAction : PopupABAction
    {
        private long m_llCoinCollected;

        public PopupCollectedAction() : base(AssetDefine.PREFAB_POPUP_COLLECTED)
        {
        }

        protected void setCollectedCoin(long coin)
        {
            m_llCoinCollected = coin;
        }

        protected override void initPopup()
        {
            PopupCollectedBehaviour behaviour = popupBehaviour as PopupCollectedBehaviour;
            if (behaviour != null)
            {
                behaviour.setCoin(m_llCoinCollected);
            }
        }

        protected override void onClosePopup()
        {
            base.onClosePopup();

            if (m_llCoinCollected > 0)
            {
                increaseBankrollEffect(m_llCoinCollected);
            }
        }
    }
}
