/*
 * Asks the platform bridge to play title music unless background music is muted, and finishes
 * immediately either way.
 */
using UnityEngine;
using galdetra.LanleRex;
namespace galdetra.Slot
{
    // 트타이틀 BGM 플레이
    public class PlayTitleBGMAction : JMAction
    {
        public PlayTitleBGMAction()
        {
        }

        protected override void onEnter ()
        {
            if (!SlotFramework.SoundManager.isMuteBGM())
            {
                PlatformBridge.xapi.playTitleBGM();
            }
            finish();
        }

    }
}
