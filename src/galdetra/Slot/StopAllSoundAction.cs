/*
 * Stops all effects and then background music through SoundManager, finishing in the same call.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // 전체 사운드 스탑
    public class StopAllSoundAction : JMAction
    {
        public StopAllSoundAction()
        {
        }

        protected override void onEnter ()
        {
            SoundManager.StopAllFX();
            SoundManager.StopBGM();            
            finish();
        }

    }
}
