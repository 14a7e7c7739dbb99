/*
 * Reward popup that plays the reward sound and shows a coin amount with a coins suffix.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupCareProgramBehaviour : PopupBehaviour
    {
        public GameObject _TxtCoin;
        Text m_txtCoin = null;

        public override void OnCreate()
        {
            base.OnCreate();
            this.setSoundType(PopupSoundType.Reward);

            // Cached here, so setInfo must come after OnCreate.
            m_txtCoin = _TxtCoin.GetComponent<Text>();
        }

        public void setInfo(long coin)
        {
            m_txtCoin.text = CurrencyFormatter.formatNumber(coin) + " coins";
        }
    }
}
