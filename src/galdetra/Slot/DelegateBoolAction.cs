/*
 * Runs a predicate on entry, turns true into CommonEvent.OK and false into CommonEvent.CANCEL,
 * then finishes.
 */
using UnityEngine;
using System;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class DelegateBoolAction : JMAction
    {
        private Func<bool> m_func;
        
        public DelegateBoolAction(Func<bool> func)
        {
            m_func = func;
        }

        protected override void onEnter ()
        {   
            // A null predicate fires no event at all, so only the finish happens.
            if (m_func != null)
            {
                if(m_func())
                    triggerEvent(CommonEvent.OK);
                else
                    triggerEvent(CommonEvent.CANCEL);
            }

            finish();
        }
    }
}
