/*
 * Does not animate the win meter. It adds this spin's win amount to the model's running bonus
 * money, and the base getWinMoneyToIncrease works out that amount, told whether the current spin
 * is a final-win-add spin. If the game model is absent the amount is not recorded.
 * BonusSpinEffectAction later counts up that total on screen.
 */
using System;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class IncreaseWinMoneyAction_Sabangshin : IncreaseWinMoneyAction
    {

        public IncreaseWinMoneyAction_Sabangshin()
        {

        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            m_slotUI = dataBox.getData<SlotUI>();

            SingleSpinResultInfo curSpin = model.spinResultMan.getCurrentSpin();
            Int64 partialBet = model.spinResultMan.getTotalBet();
            bool isFSSpin = model.spinResultMan.isSpinFinalWinAddSpin(curSpin);
            Int64 increaseWinMoney = getWinMoneyToIncrease(isFSSpin);

            SlotModel_Sabangshin md = dataBox.getData<SlotModel_Sabangshin>();
            if(md != null)
            {
                md.m_bonusgamemoney += increaseWinMoney;
            }

            finish();
        }
    }
}
