/*
 * Fires CommonEvent.OK only when Controller reports the home scene; otherwise it finishes with no
 * event, so a transition bound to OK is taken only there.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // 메인화면이냐?
    public class IsHomeSceneAction : JMAction
    {
        public IsHomeSceneAction()
        {
        }

        protected override void onEnter ()
        {   
            if (Controller.isHomeScene())
            {
                triggerEvent(CommonEvent.OK);
            }
            
            finish();
        }

    }
}
