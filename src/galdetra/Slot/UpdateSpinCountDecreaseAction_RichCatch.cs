/*
 * Shows the remaining spin count from the spin results on both the bottom UI freespin counter and
 * the backdrop remain counter, keeping the two in step.
 */
namespace galdetra.Slot
{

	public class UpdateSpinCountDecreaseAction_RichCatch : UpdateSpinCountDecreaseAction
	{

		public UpdateSpinCountDecreaseAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();
			SlotUI mui = dataBox.getData<SlotUI>();
			SlotUI_RichCatch slotui_richcatch = dataBox.getData<SlotUI_RichCatch>();

			int remainSpinCount = model.spinResultMan.getSpinCountRemain();

			mui.bottomUI.setFSRemainCnt(remainSpinCount);
			slotui_richcatch.slotbackChange.Set_remainCount(remainSpinCount);
			finish();
		}
	}
}
