/*
 * Asks the platform bridge to pause title music, with no mute check unlike PlayTitleBGMAction, and
 * finishes at once.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // 타이틀 사운드 스탑

    public class StopTitleBGMAction : JMAction
    {
        public StopTitleBGMAction()
        {
        }

        protected override void onEnter ()
        {
            PlatformBridge.xapi.pauseTitleBGM();
            finish();
        }

    }
}
