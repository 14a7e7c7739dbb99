/*
 * When autospin is on, resets the remaining autospin count to the count the player selected;
 * otherwise the action only finishes.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SetAutoSpinCountAction : JMAction
	{
		public SetAutoSpinCountAction()
		{
		}

		protected override void onEnter ()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotModel slotModel = dataBox.getData<SlotModel>();

			if(slotUI.bottomUI.isAutoSpin())
			{
				slotUI.bottomUI.setAutospinRemainCnt(slotUI.bottomUI.Get_Selected_AutospinCount());
			}

			finish();
		}
	}
}
