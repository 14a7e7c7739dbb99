/*
 * Removes any FSM of type T through JobMaker on entry and finishes immediately.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class RemoveFSMAction<T> : JMAction
        where T : JMFSM
    {
        public RemoveFSMAction(object[] args)
        {
        }

        protected override void onEnter ()
        {   
            JobMaker.removeFSM<T>();
            finish();
        }
    }
}
