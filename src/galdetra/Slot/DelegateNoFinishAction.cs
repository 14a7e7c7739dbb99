/*
 * Runs a callback on entry but never finishes by itself, so something else must end the action.
 * removeWaitRes takes over the WaitResponse owners while the action is active. onExit hands them
 * back and clears the field, so each takeover is returned when the action exits.
 */
using UnityEngine;
using System;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class DelegateNoFinishAction : JMAction
    {
        private Action m_action;
        protected WaitResOwners m_waitResOwners;

        public DelegateNoFinishAction(Action action)
        {
            m_action = action;
        }

        protected override void onEnter ()
        {   
            if (m_action != null)
                m_action();
        }

        public void removeWaitRes()
        {   
            // The null check keeps repeated calls from taking over a second time before the first
            // set has been pushed back.
            if (m_waitResOwners == null)
            {
                m_waitResOwners = WaitResponse.takeOverOwners();
            }
        }

        protected override void onExit ()
        {   
            if (m_waitResOwners != null)
            {
                WaitResponse.pushBackOwners(m_waitResOwners);
                m_waitResOwners = null;
            }
        }
    }
}
