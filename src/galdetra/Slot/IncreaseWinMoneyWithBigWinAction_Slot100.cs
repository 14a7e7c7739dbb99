/*
 * Chooses between a big-win popup and a plain win increase for Slot100. setIncreaseWinMoney rates
 * the win against the total bet to pick a big-win type. With a pending jackpot final add, it
 * re-rates on the final add money minus the jackpot money and zeroes the duration. A big win
 * starts the popup and then either runs the normal increase in free-spin mode or raises the bottom
 * win money at once. Non-big wins take the base increase.
 */
using DG.Tweening;
using galdetra;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyWithBigWinAction_Slot100 : IncreaseWinMoneyWithBigWinAction
    {
        public IncreaseWinMoneyWithBigWinAction_Slot100()
        {
        }

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            // This flag is reset on every call and set to true only after a big-win popup starts.
            m_bDoDotFinish = false;

            long winMoneyToIncrease = incMoney;

            // A popup is considered only with a positive duration and a positive bet, which also
            // keeps the rate division from dividing by zero.
            if (m_fTotalDuration > 0 && totalBet > 0)          // 빅윈 팝업 이펙트
            {
                SlotUI_Slot100 ui = dataBox.getData<SlotUI_Slot100>();

                ui.slotback_chg.Set_CoinEffect(true);

                // Example: a win of 5,000 on a total bet of 100 gives a rate of 50, which
                // getBigWinType maps to a type.
                double winMoneyBetRate = (double)winMoneyToIncrease / (double)totalBet;
                eWinType = SlotDefine.getBigWinType(winMoneyBetRate);

                if (ui.GetCheckJackPot() && this.m_bFinalAdd == true)
                {
                    eWinType2 = eWinType;

                    SlotModel slotModel = dataBox.getData<SlotModel>();
                    SingleSpinResultInfo current_spin = slotModel.spinResultMan.getCurrentSpin();
                    if (current_spin != null)
                    {
                        // Example: a final add of 12,000 with a jackpot of 10,000 on a bet of 100
                        // rates 20 instead of 120. The zero duration is then passed to PlayBigWin.
                        winMoneyBetRate = (double)((slotModel.spinResultMan.getFinalAddMoney() - ui.GetJackPotMoney())) / (double)totalBet;
                        m_fTotalDuration = 0;
                        eWinType = SlotDefine.getBigWinType(winMoneyBetRate);
                    }
                }

                // For a jackpot final add, the popup plays only if the non-jackpot part alone is a
                // big win. It then shows the type rated on the whole win, saved in eWinType2.
                if (eWinType != BigWinType.None)
                {
                    if (ui.GetCheckJackPot() && this.m_bFinalAdd == true)
                    {
                        eWinType = eWinType2;
                    }

                    Text winMoneyText = ui.bottomUI.getUI_WinMoneyText();

                    ui.bigWins.PlayBigWin(eWinType, winMoneyToIncrease, m_fTotalDuration, ui.bottomUI.isAutoSpin(), winMoneyText, this.onBigWinEnd, this.onBigWinSkip);

                    m_bDoDotFinish = true;
                }
            }

            if (eWinType != BigWinType.None)
            { 
                if (MachineStatus.bFreeSpinMode)  // fs 모드에서는 증액처리가 진행되는 동안 그냥 증가 시켜준다.
                {
                    base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
                }
                else
                {
                    // 빅윈을 바로 증가 시켜준다.
                    m_slotUI.bottomUI.BigwinincWinMoney(incMoney, totalBet, eWinType, null);
                }
            }
            else
            {
                base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
            }
        }

        protected override void onBigWinEnd()
        {
            base.onBigWinEnd();
        }

        protected override void onBigWinSkip()
        {
            // Skipping the popup raises SKIP_BIGWINEFFECT instead of running the base skip
            // handler.
            triggerEvent(SlotEvent.SKIP_BIGWINEFFECT);
        }
    }
}
