/*
 * Passes the stored string to Application.OpenURL and finishes at once.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class OpenUrlAction : JMAction
    {
        private string m_strUrl;

        public OpenUrlAction(string strUrl)
        {
            m_strUrl = strUrl;
        }

        protected override void onEnter ()
        {
            Application.OpenURL(m_strUrl);
            finish();
        }
    }
}
