/*
 * Fires the event name given at construction, then finishes in the same onEnter call.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class TriggerEventAction : JMAction
    {
        private string m_strEvent;

        public TriggerEventAction(string strEvent)
        {
            m_strEvent = strEvent;
        }

        protected override void onEnter()
        {   
            triggerEvent( m_strEvent );
            finish();
        }
    }
}
