/*
 * Skips the screen-hit win count-up. Both constructors only store a duration, 2 seconds by
 * default, and onEnter finishes at once without using it.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseScreenHitWinMoneyAction_Sabangshine : IncreaseScreenHitWinMoneyAction
    {
        public IncreaseScreenHitWinMoneyAction_Sabangshine() {
            m_fDuration = 2.0f;
        }

        public IncreaseScreenHitWinMoneyAction_Sabangshine(float fDuration) {
            m_fDuration = fDuration;
        }

        protected override void onEnter()
        {
            finish();
        }
    }
}
