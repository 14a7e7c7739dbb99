/*
 * Plays no count-up; instead, adds the amount from the base getWinMoneyToIncrease to the model's
 * bonus game money, which PopupBonusResultAction_RichCatch later shows.
 */
namespace galdetra.Slot
{
	public class IncreaseWinMoneyAction_RichCatch : IncreaseWinMoneyAction
	{
		public IncreaseWinMoneyAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();


			SingleSpinResultInfo result = model.spinResultMan.getCurrentSpin();
			long totalBet = model.spinResultMan.getTotalBet();
			bool bSpinFinalWinAddSpin = model.spinResultMan.isSpinFinalWinAddSpin(result);

			long increaseMoney = getWinMoneyToIncrease(bSpinFinalWinAddSpin);
			SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();
			// With no RichCatch model in the box the amount is not kept, and the action still
			// finishes.
			if (slotModel != null)
			{
				slotModel.m_bonusgamemoney += increaseMoney ;
			}
			finish();
		}
	}
}
