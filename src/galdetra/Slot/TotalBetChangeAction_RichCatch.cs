/*
 * Runs the base bet change, then recomputes the jackpot locks for the new total bet and updates
 * the backdrop; the base call comes first so the model already holds the new bet.
 */
namespace galdetra.Slot
{
	public class TotalBetChangeAction_RichCatch : TotalBetChangeAction
	{
		public TotalBetChangeAction_RichCatch(bool bPlus) : base(bPlus)
		{
		}

		protected override void initBet()
		{
			SlotModel_RichCatch data = dataBox.getData<SlotModel_RichCatch>();
			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();

			base.initBet();
			
			long nexttotalbet = data.getCurrentTotalBet();

			data.SetJackPotLock(nexttotalbet);

			mui.slotbackChange.Set_JackpotLock(data.GetJackPotLockList());
		}
	}
}
