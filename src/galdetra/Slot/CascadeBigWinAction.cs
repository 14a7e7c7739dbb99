/*
 * Runs the big-win celebration for a cascade round, reusing the win-money increase machinery of
 * its base class. The win comes from the final added money in normal spins or the current spin's
 * cascade total in free spins. The model turns it into a duration, and a positive duration routes
 * into the overridden setIncreaseWinMoney. That override picks the tier, animates the bottom win
 * counter outside free-spin mode, and starts the big-win effect with the inherited end and skip
 * callbacks. With no tier, no bet or no duration the action finishes.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;
    public class CascadeBigWinAction : IncreaseWinMoneyWithBigWinAction
    {
        public CascadeBigWinAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            this.m_slotUI = this.dataBox.getData<SlotUI>();
            
            long winMoney = 0;
            // Spin modes other than Normal and Freespin leave winMoney at 0.
            if (slotModel.currentSpinMode == SpinMode.Normal)
            {
                winMoney = slotModel.spinResultMan.getFinalAddMoney();
            }
            else if (slotModel.currentSpinMode == SpinMode.Freespin)
            {
                SingleSpinResultInfo singleResult = slotModel.spinResultMan.getCurrentSpin();
                winMoney = singleResult.llcascadeTotalPrize;
            }

            // The bet here comes from the spin result manager, not from MachineStatus as in the
            // plain big-win action.
            long totalBet = slotModel.spinResultMan.getTotalBet();            
            this.m_fTotalDuration = slotModel.getTotalWinDuration(winMoney, totalBet);
            if (this.m_fTotalDuration > 0)
            {
                this.setIncreaseWinMoney(winMoney, totalBet, true);
                this.SetBottomText();
            }
            else
            {
                this.finish();
            }
        }

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            // Reset first; it becomes true only on the path that actually starts PlayBigWin.
            this.m_bDoDotFinish = false;
            long playCount_MoneyAni = incMoney;
            if (this.m_fTotalDuration > 0 && totalBet>0)
            {
                SlotUI slotUI = this.dataBox.getData<SlotUI>();
                double winRatio = (double)playCount_MoneyAni/(double)totalBet;
                this.eWinType = SlotDefine.getBigWinType(winRatio);

                // The jackpot adjustment keys on the inherited m_bFinalAdd field, not on the
                // bFinalAdd argument. The unadjusted tier is saved in eWinType2, e.g. a final 6000
                // on a bet of 100 with a 5000 jackpot gives ratio 60 unadjusted and 10 adjusted.
                if (slotUI.GetCheckJackPot() && this.m_bFinalAdd )
                {
                    this.eWinType2 = this.eWinType;
                    SlotModel slotModel = this.dataBox.getData<SlotModel>();
                    SingleSpinResultInfo singleResult = slotModel.spinResultMan.getCurrentSpin();
                    if (singleResult != null)
                    {
                        winRatio = (double)(slotModel.spinResultMan.getFinalAddMoney() - slotUI.GetJackPotMoney()) / totalBet;
                        this.eWinType = SlotDefine.getBigWinType(winRatio);
                    }
                }

                if (this.eWinType != SlotFramework.BigWinType.None)
                {
                    // In free-spin mode the bottom counter is not animated here; the adjusted tier
                    // drives it otherwise.
                    if (!SlotFramework.MachineStatus.bFreeSpinMode)
                    {
                        this.m_slotUI.bottomUI.BigwinincWinMoney(incMoney, totalBet, this.eWinType, null);
                    }
                    
                    // Restores the unadjusted tier, so the big-win effect itself reflects the full
                    // win including the jackpot.
                    if (slotUI.GetCheckJackPot() && this.m_bFinalAdd)
                    {
                        this.eWinType = this.eWinType2;
                    }

                    UnityEngine.UI.Text currentBottomText = slotUI.bottomUI.getUI_WinMoneyText();
                    slotUI.bigWins.PlayBigWin(this.eWinType, playCount_MoneyAni, this.m_fTotalDuration, slotUI.bottomUI.isAutoSpin(),
                        currentBottomText, this.onBigWinEnd, this.onBigWinSkip);
                    this.m_bDoDotFinish = true;
                }
                else
                {
                    this.finish();
                }
            }
            else
            {
                this.finish();
            }
        }
    }
}
