/*
 * Skips the screen-hit win increase for SupernineBells. onEnter finishes at once, so the duration
 * set by either constructor (2 s by default) is stored but not read in this class.
 */
using DG.Tweening;
using galdetra;
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseScreenHitWinMoneyAction_SupernineBells : IncreaseScreenHitWinMoneyAction
    {
        public IncreaseScreenHitWinMoneyAction_SupernineBells()
        {
            m_fDuration = 2f;
        }

        public IncreaseScreenHitWinMoneyAction_SupernineBells(float fDuration)
        {
            m_fDuration = fDuration;
        }

        protected override void onEnter()
        {
			finish();
        }
    }
}
