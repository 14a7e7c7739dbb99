/*
 * Purchase-complete popup that floats the bankroll and plays the reward sound on show; setResult
 * writes coins, VIP points and the lounge display.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupCoinBuyCompleteBehaviour : PopupBehaviour
    {
        public GameObject _GoTxtCoin;
        public GameObject _GoVip;
        public GameObject _GoLounge;

        Text m_txtCoin = null;
        Text m_txtVip = null;
        Text m_txtLounge = null;

        public override void OnCreate()
        {
            base.OnCreate();
            m_txtCoin = _GoTxtCoin.GetComponent<Text>();
            // Includes inactive children, so the VIP text is found even while hidden.
            m_txtVip = _GoVip.GetComponentInChildren<Text>(true);

            this.setBankrollFloat(true);
            this.setSoundType(PopupSoundType.Reward);
        }

        public void setResult(long money, int vipPoint, int loungeHour)
        {
            m_txtCoin.text = CurrencyFormatter.formatNumber(money);
            m_txtVip.text = vipPoint.ToString();

            JSDefine.setLoungeCommonDisplay(this._GoLounge, loungeHour);
        }
    }
}
