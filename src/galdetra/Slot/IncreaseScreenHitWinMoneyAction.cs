/*
 * Counts the bottom win display up by the current spin's screen-hit win over a fixed duration, 2
 * seconds unless another is passed to the constructor, instead of the model-derived duration the
 * base uses. onEnter finishes at once when the amount is not positive. Otherwise the slot UI
 * animation's completion callback ends the action through the inherited onCompleteIncreaseMoney.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseScreenHitWinMoneyAction : IncreaseWinMoneyAction
    {

        protected float m_fDuration;

        public IncreaseScreenHitWinMoneyAction()
        {
            m_fDuration = 2f;
        }

        public IncreaseScreenHitWinMoneyAction(float fDuration)
        {
            m_fDuration = fDuration;
        }


        /// <summary>
        /// Does not call base.onEnter, so m_fTotalDuration keeps its default 0 and the inherited
        /// onExit skips onExitEffect.
        /// </summary>
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            m_slotUI = dataBox.getData<SlotUI>();


            SingleSpinResultInfo spinResult = model.spinResultMan.getCurrentSpin();
            long llTotalBet = model.spinResultMan.getTotalBet();
            bool bFinalAdd = model.spinResultMan.isSpinFinalWinAddSpin(spinResult);
            long llWinMoney = getWinMoneyToIncrease(bFinalAdd);


            if (llWinMoney > 0)
            {
                setIncreaseWinMoney(llWinMoney, llTotalBet, bFinalAdd);
                SetBottomText();
            }
            else
            {
                finish();
            }
        }

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            // bFinalAdd comes from onEnter's check of the current spin, so on a final-add spin the
            // bottom win is zeroed before the screen-hit amount is animated onto it.
            if (bFinalAdd)
            {
                m_slotUI.setBottomWinMoney(0, true);
            }

            m_slotUI.incAniBottomWinMoney(incMoney, m_fDuration, onCompleteIncreaseMoney);
        }

        /// <summary>
        /// Returns llScreenHitWinMoney of the current spin, or 0 when there is none.
        /// </summary>
        protected override long getWinMoneyToIncrease(bool bFinalAdd)
        {
            bFinalAdd = false;

            SlotModel model = dataBox.getData<SlotModel>();
            SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();
            if (result != null)
            {
                if (bFinalAdd)
                {
                    return model.spinResultMan.getFinalAddMoney();
                }

                return result.llScreenHitWinMoney;
            }

            return 0;
        }

        protected virtual void SetBottomText()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();
            slotUI.bottomUI.getUI_NoticeText().text = "WIN";
        }
    }
}
