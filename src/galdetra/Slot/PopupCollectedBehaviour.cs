/*
 * Reward popup that floats the bankroll, plays the reward sound and shows a coin amount with a
 * short suffix.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace galdetra.Slot
{
    public class PopupCollectedBehaviour : PopupBehaviour
    {
        public GameObject _TxtCoin;

        public override void OnCreate()
        {
            base.OnCreate();

            this.setBankrollFloat(true);
            this.setSoundType(PopupSoundType.Reward);
        }

        public void setCoin(long coin)
        {
            Text txtCoin = _TxtCoin.GetComponent<Text>();
            if (txtCoin != null)
            {
                // A missing Text leaves the label unchanged.
                txtCoin.text = CurrencyFormatter.formatNumber(coin) + " c";
            }
        }
    }
}
