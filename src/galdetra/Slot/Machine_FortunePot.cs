/*
 * Adds a reel-2 nudge to the stoppable machine's spin end. It also silences the spin-start sound
 * while the free-spin flag is set.
 */
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class Machine_FortunePot : StoppableMachine
    {
		public Machine_FortunePot() : base()
		{
		}

        private bool m_bFreespinMode = false;
        public void setFreespinMode(bool bFreespinMode)
        {
            m_bFreespinMode = bFreespinMode;
        }

        /// <summary>
        /// Outside free spins, nudgeCount is asked how far to shift reel 2 for WILD2. For a
        /// non-zero count, the reel nudges and the base spin-end handling is delayed 1 s. In free
        /// spins the count stays 0 and the base handling runs at once.
        /// </summary>
        protected override void onCallbackSpinEnd()
        {
            int nNudgeCnt = 0;

            if(m_bFreespinMode == false)
            {
                nNudgeCnt = m_reelsDataForSpin.nudgeCount(2, SymbolDefine.WILD2, m_stopPosForSpin, m_nVerticalSymbolShowCnt);
            }

            if (nNudgeCnt != 0)
            {
                getReel(2).nudgeSpin(nNudgeCnt, 0.7f, 1.3f);

                DOVirtual.DelayedCall(1.0f, () =>
                {
                    base.onCallbackSpinEnd();
                });

                SoundManager.PlayFX("nudge");
            }
            else
            {
                base.onCallbackSpinEnd();
            }
        }

        protected override void onPlaySpinStartSound()
        {
            if(m_bFreespinMode == false)
            {
                base.onPlaySpinStartSound();
            }
        }
    }
}
