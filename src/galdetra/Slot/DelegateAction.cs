/*
 * Runs a caller-supplied callback once on entry and finishes right away; a null callback is
 * skipped and the action just finishes.
 */
using UnityEngine;
using System;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // DelegateAction
    public class DelegateAction : JMAction
    {
        private Action m_action;

        public DelegateAction(Action action)
        {
            m_action = action;
        }

        protected override void onEnter ()
        {   
            if (m_action != null)
                m_action();

            finish();
        }
    }
}
