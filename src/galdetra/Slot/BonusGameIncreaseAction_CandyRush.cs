/*
 * Counts the CandyRush bonus-game prize up into the bottom win display. The amount is the first
 * bonus prize of the current spin, animated over a fixed two seconds.
 */
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class BonusGameIncreaseAction_CandyRush : IncreaseWinMoneyAction
    {
        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            // On the final add, the bottom win display is set to 0 first, so the count starts from
            // zero.
            if (bFinalAdd)
                m_slotUI.setBottomWinMoney(0, true);

            // The duration is fixed at 2 seconds whatever the amount.
            m_fTotalDuration = 2f;
            m_slotUI.incAniBottomWinMoney(incMoney, m_fTotalDuration, onCompleteIncreaseMoney);
           
        }

        /// <summary>
        /// Returns the first entry of the current spin's bonus prize list, or 0 when there is no
        /// current spin.
        /// </summary>
        protected override long getWinMoneyToIncrease(bool bFinalAdd)
        {
            SlotModel_CandyRush model = dataBox.getData<SlotModel_CandyRush>();
            SingleSpinResultInfo_CandyRush spinResult = model.spinResultMan.getCurrentSpin();

            if(spinResult != null)
            { 
                return spinResult.payLineResult.bonusGameInfo.lstPrize[0];
            }

            return 0;
        }

        // 증가가 끝났을 때 호출 됨
        protected override void onCompleteIncreaseMoney()
        {
            base.onCompleteIncreaseMoney();
        }

    }
}
