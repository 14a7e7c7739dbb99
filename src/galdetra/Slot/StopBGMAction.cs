/*
 * Stops background music through SoundManager and finishes in the same call.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // BGM 스탑
    public class StopBGMAction : JMAction
    {
        public StopBGMAction()
        {
        }

        protected override void onEnter ()
        {
            SoundManager.StopBGM();
            finish();
        }

    }
}
