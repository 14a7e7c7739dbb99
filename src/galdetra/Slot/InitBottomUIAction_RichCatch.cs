/*
 * Sets the default total bet first, then has the model lock jackpots for that bet. The lock list
 * and lock money then go to the backdrop; the order matters because the lock is computed from the
 * current bet.
 */
namespace galdetra.Slot
{
	public class InitBottomUIAction_RichCatch : InitBottomUIAction
	{
		public InitBottomUIAction_RichCatch()
		{
		}
		protected override void onEnter()
		{
			setDefaultTotalBet();
			SlotModel_RichCatch data = dataBox.getData<SlotModel_RichCatch>();
			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();

			data.SetJackPotLock(data.getCurrentTotalBet());

			mui.slotbackChange.Init_JackpotLock(data.GetJackPotLockList(), data.GetJackPotLockMoney());

			finish();
		}
	}
}
