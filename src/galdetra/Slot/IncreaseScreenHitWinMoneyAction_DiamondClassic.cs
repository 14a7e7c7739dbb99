/*
 * Replaces the screen-hit win count-up for DiamondClassic. Both constructors only store a
 * duration, 2 seconds by default, and onEnter finishes at once without running any count-up.
 */
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using SlotFramework;


namespace galdetra.Slot
{
	public class IncreaseScreenHitWinMoneyAction_DiamondClassic : IncreaseScreenHitWinMoneyAction
	{
        public IncreaseScreenHitWinMoneyAction_DiamondClassic()
        {
            m_fDuration = 2.0f;
        }

        public IncreaseScreenHitWinMoneyAction_DiamondClassic(float fDuration)
        {
            m_fDuration = fDuration;
        }


        protected override void onEnter()
        {
            finish();
        }
	}
}
