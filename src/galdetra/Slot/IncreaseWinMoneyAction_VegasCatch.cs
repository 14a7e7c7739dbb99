/*
 * Starts the bottom win-money count-up for the current spin, and adds the bonus total while in
 * free spins outside the bonus round.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;


namespace galdetra.Slot
{
    public class IncreaseWinMoneyAction_VegasCatch : IncreaseWinMoneyAction
    {

        public IncreaseWinMoneyAction_VegasCatch()
        {
        }

        protected override void onEnter()
        {
            SlotModel m = dataBox.getData<SlotModel>();
            m_slotUI = dataBox.getData<SlotUI>();
            SingleSpinResultInfo pSpinResultInfo = m.spinResultMan.getCurrentSpin();
            long llTotalBet = m.spinResultMan.getTotalBet();

            // bFinalAdd is kept in m_bFinalAdd and also passed on to setIncreaseWinMoney.
            bool bFinalAdd = m.spinResultMan.isSpinFinalWinAddSpin(pSpinResultInfo);
            long winMoney = getWinMoneyToIncrease(bFinalAdd);

            m_bFinalAdd = bFinalAdd;
            //##add 220310 [DEV-578] increasing bottom balance money when entering FreeSpin*/
            SlotModel_VegasCatch p = dataBox.getData<SlotModel_VegasCatch>();
            // For example, a spin win of 300 during free spins with 1200 left from a bonus gives
            // 1500 for both the duration and the count-up. A duration of zero or less finishes the
            // action at once, with no count-up.
            if (MachineStatus.bFreeSpinMode && !MachineStatus.bBonusMode)
            {
                winMoney += p.m_bonusgamemoney;
            }
            m_fTotalDuration = m.getTotalWinDuration(winMoney, llTotalBet);

            if (m_fTotalDuration > 0)
            {
                setIncreaseWinMoney(winMoney, llTotalBet, bFinalAdd);
                //##add 220304 [DEV-524] changing the bonus counter text*/
                SetBottomText();
            }
            else
            {
                finish();
            }
        }
    }
}  // namespace galdetra.Slot
