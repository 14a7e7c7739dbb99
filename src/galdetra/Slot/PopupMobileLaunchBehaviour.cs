/*
 * Shows a popup with two store buttons. OnCreate gives each button's OpenURLButton a store URL and
 * a click callback, and skips a button whose object lacks that component. Both callbacks go to
 * onClickAOS, which just closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupMobileLaunchBehaviour : PopupBehaviour
    {
        public GameObject _BtnAOS;
        public GameObject _BtnIOS;

        private SlotFramework.OpenURLButton m_btnAos;
        private SlotFramework.OpenURLButton m_btnIos;

        public override void OnCreate()
        {
            base.OnCreate();

            m_btnAos = _BtnAOS.GetComponent<OpenURLButton>();
            if (m_btnAos != null)
            {
                m_btnAos.url = "https://play.google.com/store/apps/details?id=games.example.slots";
                m_btnAos.setClickCallback(onClickAOS);
            }

            m_btnIos = _BtnIOS.GetComponent<OpenURLButton>();
            if (m_btnIos != null)
            {
                m_btnIos.url = "https://itunes.apple.com/app/id0000000000";
                // The iOS button is wired to the same onClickAOS handler, so either button closes
                // the popup after its click.
                m_btnIos.setClickCallback( onClickAOS);
            }
        }

        public void onClickAOS()
        {
            closePopup();
        }

    }
}
