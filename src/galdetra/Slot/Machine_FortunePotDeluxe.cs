/*
 * Reel machine that adds a nudge of the middle reel before spin-end handling and keeps the
 * spin-start sound quiet during free spins. Its free-spin flag is set from outside by the
 * free-spin enter and exit action.
 */
using UnityEngine;
using SlotFramework;

using DG.Tweening;

namespace galdetra.Slot
{
    public class Machine_FortunePotDeluxe : StoppableMachine
    {
        /// <summary>
        /// False by default, so the nudge and the start sound apply until setFreespinMode(true) is
        /// called.
        /// </summary>
        bool m_bFreespinMode;

        public Machine_FortunePotDeluxe() : base() { }

        public void 
        setFreespinMode(bool bFreespinMode)
        {
            m_bFreespinMode = bFreespinMode;
        }

        protected override void
        onCallbackSpinEnd()
        {
            int symbolNudgeCnt = 0;

            // In free-spin mode the count stays 0, so the else branch runs base handling at once.
            if (!m_bFreespinMode)
            {
                // Counts how far reel 2 must move for WILD2, using the strips and stop positions
                // of the current spin and the visible row count.
                symbolNudgeCnt = m_reelsDataForSpin.nudgeCount(2, SymbolDefine.WILD2, m_stopPosForSpin, m_nVerticalSymbolShowCnt);
            }

            if (symbolNudgeCnt > 0)
            {
                // When the count is positive, reel 2 nudges by that count. The base spin-end
                // handling runs 1.0 s later rather than right away.
                getReel(2).nudgeSpin(symbolNudgeCnt, 0.7f, 1.3f);
                DOVirtual
                .DelayedCall(1.0f, base.onCallbackSpinEnd);
                SoundManager.PlayFX("nudge", false, false);
            }
            else
            {
                base.onCallbackSpinEnd();
            }
        }

        protected override void
        onPlaySpinStartSound()
        {
            // In free-spin mode the spin-start sound is skipped.
            if (!m_bFreespinMode)
            {
                base.onPlaySpinStartSound();
            }
        }
    }
}
