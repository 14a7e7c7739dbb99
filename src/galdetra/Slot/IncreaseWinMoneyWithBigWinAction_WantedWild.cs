/*
 * Adjusts the win-counting action so that a respin chain is treated as one turn. Spins with
 * respins still left never count as the final add.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyWithBigWinAction_WantedWild : IncreaseWinMoneyWithBigWinAction
    {
        /// <summary>
        /// With bFinalAdd set on the last spin of a chain (nRespinCount 0), this returns the result
        /// manager's final add money. In every other case it returns the spin's own total win, and
        /// it returns 0 when there is no current spin.
        /// </summary>
        protected override long getWinMoneyToIncrease(bool bFinalAdd)
        {
            var model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo info = model.spinResultMan.getCurrentSpin();
            if (info != null)
            {
                if (bFinalAdd && info.nRespinCount == 0)
                {
                    return model.spinResultMan.getFinalAddMoney();
                }
                else
                {
                    return info.llTotalWinMoney;
                }
            }

            return 0;
        }

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            var model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo info = model.spinResultMan.getCurrentSpin();

            // this data is not last information in this turn
            if (info.nRespinCount != 0)
            {
                // While respins remain, the final-add step is turned into a normal add.
                bFinalAdd = false;
            }

            base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
        }
    }
}
