/*
 * Decides whether the current spin's win is large enough, relative to the total bet, to play a
 * big-win celebration, and if so hands control to the big-win UI until it calls back. The action
 * finishes right away when there is no spin, no bet, no duration or no big-win tier. Otherwise it
 * stays active until onBigWinEnd clears the effect and finishes. A skip from the UI becomes an
 * event, not a finish.
 */
using UnityEngine.UI;

namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;
    using DG.Tweening;

    public class BigWinEffectAction : JMAction
    {
        protected float m_fTotalDuration;
        public BigWinEffectAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            SingleSpinResultInfo singleResult = slotModel.spinResultMan.getCurrentSpin();

            long winMoney=0;
            long totalBet=0;
            if (singleResult != null)
            {
                winMoney = singleResult.llTotalWinMoney;
                totalBet = SlotFramework.MachineStatus.currentTotalBet;
            }
            // The model turns win and bet into seconds of animation; zero or less means no effect,
            // and with no current spin both amounts stay 0.
            this.m_fTotalDuration = slotModel.getTotalWinDuration(winMoney, totalBet);
            if (this.m_fTotalDuration > 0 && totalBet>0)
            {
                SlotUI slotUI = this.dataBox.getData<SlotUI>();
                // Win-to-bet ratio picks the tier, e.g. a win of 5000 on a bet of 100 gives 50.0,
                // which getBigWinType maps to a tier.
                double winRatio = (double)winMoney/(double)totalBet;
                SlotFramework.BigWinType eWinType = SlotDefine.getBigWinType(winRatio);

                if (slotUI.GetCheckJackPot() && singleResult != null)
                {
                    // With a jackpot pending, the tier is recomputed from the final added money
                    // minus the jackpot amount, so the jackpot share does not raise the tier, and
                    // the duration is forced to 0.
                    winRatio = (double)(slotModel.spinResultMan.getFinalAddMoney()- slotUI.GetJackPotMoney()) / totalBet;
                    m_fTotalDuration = 0f;
                    eWinType = SlotDefine.getBigWinType(winRatio);
                }

                if (eWinType != SlotFramework.BigWinType.None)
                {
                    Text currentBottomText = slotUI.bottomUI.getUI_WinMoneyText();
                    // The effect still receives the unadjusted winMoney; the action stays open
                    // until one of the two callbacks fires.
                    slotUI.bigWins.PlayBigWin(eWinType, winMoney, this.m_fTotalDuration, slotUI.bottomUI.isAutoSpin(), currentBottomText, this.onBigWinEnd, this.onBigWinSkip);
                    return;
                }
            }
            this.finish();
        }

        /// <summary>
        /// Normal completion path: clears the big-win display, then finishes the action.
        /// </summary>
        protected void onBigWinEnd()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            slotUI.bigWins.ClearBigWin();

            this.finish();
        }

        /// <summary>
        /// Only raises SKIP_BIGWINEFFECT; this method does not finish the action itself.
        /// </summary>
        protected void onBigWinSkip()
        {
            this.triggerEvent(SlotEvent.SKIP_BIGWINEFFECT);
        }
    }
}
