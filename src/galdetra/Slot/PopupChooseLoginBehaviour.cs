/*
 * Login choice popup whose Facebook and guest button handlers close it and then report true or
 * false to the callback set by chooseLogin.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupChooseLoginBehaviour : PopupBehaviour
    {
        private System.Action<bool> m_callbackChoose;

        public PopupChooseLoginBehaviour()
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();

        }

        public void chooseLogin(System.Action<bool> callback)
        {
            m_callbackChoose = callback;
        }

        public void onButtonFaceBook()
        {
			// With no callback set, a click only closes the popup.
			closePopup();
            if (m_callbackChoose != null)
            {
                m_callbackChoose(true);
            }

        }

        public void onButtonGuest()
        {
			closePopup();
            if (m_callbackChoose != null)
            {
                m_callbackChoose(false);
            }

        }
    }
}
