/*
 * Finishes as soon as it is entered, passing control straight to whatever follows.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // 아무것도 수행하지 않음
    public class DoNothingAction : JMAction
    {
        public DoNothingAction()
        {
        }

        protected override void onEnter ()
        {   
            finish();
        }
    }
}
