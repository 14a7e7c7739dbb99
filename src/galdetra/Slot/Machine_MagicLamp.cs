/*
 * MagicLamp reel machine that changes spin eligibility and the stop sound per reel. The first
 * reel, and any reel whose sticky layer holds 4 sticky symbols, counts as spinnable; every other
 * reel defers to the base rule. The stop sound plays only on a normal stop of a reel that does not
 * hold 4 sticky symbols.
 */
using UnityEngine;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
    using System = global::System;

	public class Machine_MagicLamp : StoppableMachine
    {
        public Machine_MagicLamp() : base()
        {
        }

        public override bool isReelSpinable(int iReel)
        {
            if (iReel == 0)
                return true;

            // 릴 리스핀시 해당 릴에 당첨심볼이 있는 경우 우선 릴을 정지시킨다.
            if (m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 4)
            {
                return true;
            }

            return base.isReelSpinable(iReel);
        }

        protected override void onPlayEachReelStop(int iReelIndex, bool bStopRightNow, bool bAllRebounded)
        {
            // The outer test admits normal stops and immediate stops after all reels rebounded.
            // The inner test then requires a normal stop, so immediate stops never play the sound.
            if (bStopRightNow == false || (bStopRightNow == true && bAllRebounded == true))
            {
                if (bStopRightNow == false && m_stickySymbolLayer.countStickySymobls(iReelIndex) != 4)
                {
                    SlotFramework.SoundManager.PlayFX(AssetDefine.SFX_REEL_STOP, false, false);
                }
            }
        }
    }
}
