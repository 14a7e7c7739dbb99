/*
 * Login-bonus popup that floats the bankroll, plays the reward sound, and shows the bonus amount
 * and the user's full name.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupFBLoginBonusBehaviour : PopupBehaviour
    {
        public GameObject goTxtMoney;
        public GameObject goTxtName;

        public override void OnCreate()
        {
            base.OnCreate();
            this.setBankrollFloat(true);
            this.setSoundType(PopupSoundType.Reward);
        }

        public void setMoney(long money)
        {
            // Each setter fetches the Text on every call and skips silently when it is missing.
            Text text = goTxtMoney.GetComponent<Text>();
            if (text != null)
            {
                text.text = CurrencyFormatter.formatNumber(money) + " coins";
            }
        }

        public void setFullName(string name)
        {
            Text text = goTxtName.GetComponent<Text>();
            if (text != null)
            {
                text.text = name;
            }
        }
    }
}
