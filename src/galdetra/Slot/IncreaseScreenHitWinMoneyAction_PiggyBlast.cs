/*
 * Starts the count-up of on-screen win money after a spin, with a two-second default duration. The
 * count runs only when the amount is positive and either the current spin has winning lines or the
 * next queued spin is a free spin. Otherwise the action finishes at once.
 */
using SlotFramework;
using galdetra.LanleRex;

using UnityEngine.UI;

namespace galdetra.Slot
{
	public class IncreaseScreenHitWinMoneyAction_PiggyBlast : IncreaseScreenHitWinMoneyAction
	{
		public IncreaseScreenHitWinMoneyAction_PiggyBlast() : base()
		{
			m_fDuration = 2.0f;
		}

		/// <summary>
		/// Overload for a caller-chosen count-up duration.
		/// </summary>
		public IncreaseScreenHitWinMoneyAction_PiggyBlast(float fDuration)
		{
			m_fDuration = fDuration;
		}

		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();
	
			SingleSpinResultInfo spinInfo = model.spinResultMan.getCurrentSpin();
			long totalBet = model.spinResultMan.getTotalBet();
			bool finalAdd = model.spinResultMan.isSpinFinalWinAddSpin(spinInfo);
 			long incMoney = getWinMoneyToIncrease(finalAdd);

			SingleSpinResultInfo curInfo = model.spinResultMan.getCurrentSpin();
			SingleSpinResultInfo nxtInfo = model.spinResultMan.getNextSpin();

			if(curInfo.payLineResult != null && curInfo.payLineResult.lstWinningInfo != null && curInfo.payLineResult.lstWinningInfo.Count > 0 && incMoney > 0)
			{
				setIncreaseWinMoney(incMoney, totalBet, finalAdd);
				SetBottomText();
			}
			else if(nxtInfo != null && nxtInfo.eSpinMode == SpinMode.Freespin && incMoney > 0)
			{
				// Reached when the current spin has no winning lines but the next spin is a free
				// spin and incMoney is still positive.
				setIncreaseWinMoney(incMoney, totalBet, finalAdd);
				SetBottomText();
			}
			else
			{
				finish();
			}
		}
	}
}
