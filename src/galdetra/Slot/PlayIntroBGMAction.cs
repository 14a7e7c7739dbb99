/*
 * Plays the intro effect if that sound exists, schedules normal background music one second later,
 * and finishes immediately. The delayed call outlives the action, so the music starts one second
 * after entry regardless of what runs next.
 */
using UnityEngine;
using SlotFramework;
using DG.Tweening;
using galdetra.LanleRex;


namespace galdetra.Slot
{   
    // 인트로 배경음악 플레이
    public class PlayIntroBGMAction : JMAction
    {

        public PlayIntroBGMAction()
        {
        }

        protected override void onEnter ()
        {
            if (SoundManager.ExistSound(AssetDefine.SFX_INTRO))
            {
                SoundManager.PlayFX(AssetDefine.SFX_INTRO);
            }

            DOVirtual.DelayedCall(1.0f, ()=>{
                if (SoundManager.ExistSound(AssetDefine.BGM_NORMAL))
                {
                    SoundManager.PlayBGM(AssetDefine.BGM_NORMAL, true);
                }
            });

            finish();
        }
        
    }
}
