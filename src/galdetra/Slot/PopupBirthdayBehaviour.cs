/*
 * Birthday popup that passes the birthday share type to its base, plays the reward sound, and
 * shows the first name while playing a birthday voice clip.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupBirthdayBehaviour : PopupShareBehaviour
    {
        public GameObject goTxtFirstName;

        public PopupBirthdayBehaviour()
            : base(JSDefine.SHARE_TYPE_BIRTHDAY)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            this.setSoundType(PopupSoundType.Reward);
        }

        public void setFirstName(string firstName)
        {
            if (goTxtFirstName != null)
            {
                Text txt = goTxtFirstName.GetComponent<Text>();
                if (txt != null)
                {
                    txt.text = firstName;
                }
            }

            // The clip plays on every call, even when no text object is assigned.
            SoundManager.PlayFX("vo_happybirthday");
        }
    }
}
