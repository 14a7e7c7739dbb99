/*
 * Shows the total spin count from the spin results on both the bottom UI freespin counter and the
 * backdrop remain counter; the decrease variant shows the remaining count instead.
 */
namespace galdetra.Slot
{

	public class UpdateSpinCountAction_RichCatch : UpdateSpinCountAction
	{

		public UpdateSpinCountAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();
			SlotUI mui = dataBox.getData<SlotUI>();
			SlotUI_RichCatch slotui_richcatch = dataBox.getData<SlotUI_RichCatch>();

			int totalSpinCount = model.spinResultMan.getSpinCountTotal();

			mui.bottomUI.setFSRemainCnt(totalSpinCount);
			slotui_richcatch.slotbackChange.Set_remainCount(totalSpinCount);

			finish();
		}
	}
}
