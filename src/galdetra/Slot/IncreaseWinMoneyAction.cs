/*
 * Counts the bottom win display up by the current spin's win and ends the action when the count-up
 * completes. onEnter reads the current spin, total bet and final-add flag, picks the amount
 * through getWinMoneyToIncrease and asks the model for a duration. A duration of 0 or less
 * finishes at once; otherwise setIncreaseWinMoney starts the slot UI animation with
 * onCompleteIncreaseMoney as its callback. Subclasses override the amount, animation, notice text
 * and exit hook, and onExit runs onExitEffect only for a run that had a positive duration.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyAction : JMAction
    {
        /// <summary>
        /// Set from the model in onEnter; a positive value marks a run whose animation was started,
        /// which onExit checks and then clears.
        /// </summary>
        protected float m_fTotalDuration;
        protected SlotUI m_slotUI;

        /// <summary>
        /// Final-add flag saved for subclasses; IncreaseWinMoneyWithBigWinAction reads it together
        /// with the slot UI's jackpot check.
        /// </summary>
        protected bool m_bFinalAdd;


        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            m_slotUI = dataBox.getData<SlotUI>();


            SingleSpinResultInfo spinResult = model.spinResultMan.getCurrentSpin();
            long llTotalBet = model.spinResultMan.getTotalBet();
            bool bFinalAdd = model.spinResultMan.isSpinFinalWinAddSpin(spinResult);
            long llWinMoney = getWinMoneyToIncrease(bFinalAdd);
            m_bFinalAdd = bFinalAdd;


            m_fTotalDuration = model.getTotalWinDuration(llWinMoney, llTotalBet);

            if (m_fTotalDuration > 0)
            {
                setIncreaseWinMoney(llWinMoney, llTotalBet, bFinalAdd);
                SetBottomText();
            }
            else
            {
                finish();
            }
        }

        protected override void onExit()
        {
            if (m_fTotalDuration > 0)
            {
                m_fTotalDuration = 0f;

                onExitEffect();
            }
        }

        protected virtual bool isFinalWinAdd()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();
            if (result != null)
            {
                return model.spinResultMan.isSpinFinalWinAddSpin(result);
            }
            return false;
        }

        protected virtual long getWinMoneyToIncrease(bool bFinalAdd)
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();
            if (result != null)
            {
                // On a final-add spin the amount is the spin manager's final-add money rather than
                // the spin's own llTotalWinMoney.
                if (bFinalAdd)
                {
                    return model.spinResultMan.getFinalAddMoney();
                }
                return result.llTotalWinMoney;
            }
            return 0;
        }

        protected virtual void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            if (bFinalAdd)
            {
                m_slotUI.setBottomWinMoney(0, true);
            }

            m_slotUI.incAniBottomWinMoney(incMoney, m_fTotalDuration, onCompleteIncreaseMoney);
        }

        protected virtual void onCompleteIncreaseMoney()
        {
            finish();
        }

        protected virtual void onExitEffect()
        {

        }

        protected virtual void SetBottomText()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();

            // Only free-spin mode with a positive total win adds the amount, as "WIN " followed by
            // the formatted llTotalWinMoney; every other case shows just "WIN".
            if (model.currentSpinMode == SpinMode.Freespin)
            {
                if (result != null)
                {
                    if (result.llTotalWinMoney > 0)
                    {
                        slotUI.bottomUI.getUI_NoticeText().text = "WIN " + CurrencyFormatter.formatNumber(result.llTotalWinMoney, false);
                    }
                    else
                    {
                        slotUI.bottomUI.getUI_NoticeText().text = "WIN";
                    }
                }
                else
                {
                    slotUI.bottomUI.getUI_NoticeText().text = "WIN";
                }
            }
            else
            {
                slotUI.bottomUI.getUI_NoticeText().text = "WIN";
            }
        }
    }
}
