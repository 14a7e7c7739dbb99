/*
 * Shows or hides the WaitResponse state for the parent FSM, as chosen at construction, and
 * finishes at once instead of waiting for a response. The single-argument constructor passes a
 * timeout of 0, and hiding ignores the timeout.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class WaitResponseAction : JMAction
    {
        private bool m_bShow;
        private float m_timeout;

        public WaitResponseAction( bool bShow)
        {
            m_bShow = bShow;
            m_timeout = 0;
        }

        public WaitResponseAction( bool bShow, float timeout)
        {
            m_bShow = bShow;
            m_timeout = timeout;
        }

        protected override void onEnter ()
        {   
            // 조작 차단
            if (m_bShow)
            {
                WaitResponse.show(parentFSM, m_timeout);
            }
            else
            {
                WaitResponse.hide(parentFSM);
            }
            
            finish();
        }

    }
}
