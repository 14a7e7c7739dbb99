using UnityEngine;
using SlotFramework;


namespace galdetra.Slot {
	public class IncrreaseFSWinMoneyAction_VegasCatch : IncrreaseFSWinMoneyAction {
        //##add 220310 [DEV-578] increasing bottom balance money when entering FreeSpin*/
        public IncrreaseFSWinMoneyAction_VegasCatch() {
        }

		protected override void onEnter() {
			SlotModel m = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();
			SingleSpinResultInfo pSpinResultInfo = m.spinResultMan.getCurrentSpin();
			long llTotalBet = m.spinResultMan.getTotalBet();

			bool bFinalAdd = m.spinResultMan.isSpinFinalWinAddSpin(pSpinResultInfo);
			long winMoney = getWinMoneyToIncrease(bFinalAdd);
			m_bFinalAdd = bFinalAdd;
            //##add 220310 [DEV-578] increasing bottom balance money when entering FreeSpin*/
            SlotModel_VegasCatch p = dataBox.getData<SlotModel_VegasCatch>();
            // Same rule as the normal action: bonus money joins the count-up only in free spin
            // after the bonus.
            if (MachineStatus.bFreeSpinMode && !MachineStatus.bBonusMode)
            {
                winMoney += p.m_bonusgamemoney;
            }
            m_fTotalDuration = m.getTotalWinDuration(winMoney, llTotalBet);

			// Zero duration skips the count-up and finishes at once.
			if (m_fTotalDuration > 0) {
				setIncreaseWinMoney(winMoney, llTotalBet, bFinalAdd);
                //##add 220304 [DEV-524] changing the bonus counter text*/
                SetBottomText();
			} else {
				finish();
			}


		}
	}
}  // namespace galdetra.Slot
