/*
 * Bonus-collect popup that closes itself two seconds after OnCreate, floats the bankroll and plays
 * the reward sound. setMoney fills the coin and multiplier texts, and shows the event multiplier
 * badge only for a positive event percent.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace galdetra.Slot
{
    public class PopupCollectBonusBehaviour : PopupBehaviour
    {
        public GameObject goLobbyMoney;
        public GameObject goLobbybm;
        public GameObject goLobbybonus;
        public GameObject _GoEvtMultiplier;

        Tween m_tweenClose;

        public override void OnCreate()
        {
            base.OnCreate();
            // Ignores time scale, and the timer starts at creation rather than at showPopup.
            this.m_tweenClose = DOVirtual.DelayedCall(2, () =>
            {
                this.m_tweenClose = null;
                this.closePopup();
            },true);
            
            this.setBankrollFloat(true);
            this.setSoundType(PopupSoundType.Reward);
        }

        public void setMoney(long money, float bm, int eventPercent)
        {
            if (goLobbyMoney != null)
            {
                Text txtMoney = goLobbyMoney.GetComponent<Text>();
                if (txtMoney != null)
                {
                    txtMoney.text = CurrencyFormatter.formatNumber(money) + " coins";
                }
            }

            if (goLobbybm != null)
            {
                Text txtbm = goLobbybm.GetComponent<Text>();
                if (txtbm != null)
                {
                    txtbm.text = JSDefine.formatBoomplier(bm);
                }
            }

            if (this._GoEvtMultiplier != null)
            {
                this._GoEvtMultiplier.SetActive(eventPercent > 0);
            }
        }

        public void setLobbybonus(bool onoff)
        {
            goLobbybonus.SetActive(onoff);
        }

        /// <summary>
        /// Returns the money text's local position, whereas the base uses a close button's world
        /// position.
        /// </summary>
        public override Vector2? getCoinEffectStartPos()
        {
            return goLobbyMoney.transform.localPosition;
        }

        protected override void onPopupDestroy()
        {
            // Kills the auto-close timer so it cannot close a destroyed popup.
            if (this.m_tweenClose != null)
            {
                this.m_tweenClose.Kill();
                this.m_tweenClose = null;
            }
        }
    }
}
