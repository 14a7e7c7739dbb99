/*
 * Refreshes the in-game lounge jackpot panel if a SlotUI and the panel both exist, and finishes in
 * every case.
 */
using galdetra.LanleRex;




namespace galdetra.Slot
{
	public class UpdateInGameLoungeJackpotAction : JMAction
	{

		public UpdateInGameLoungeJackpotAction() : base()
		{
		}


		protected override void onEnter ()
		{
			SlotUI slotUI = dataBox.findData<SlotUI>();
			if (slotUI != null) {
				if (slotUI.loungeJackpot != null) {
					slotUI.loungeJackpot.refreshUI();
				}
			}

			finish();
		}
	}

}
