/*
 * Opens the pay table when the slot UI has one, then finishes at once either way.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ShowPayTableAction : JMAction
	{
		public ShowPayTableAction()
		{
		}

		protected override void onEnter()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			if (slotUI.payTable != null)
			{
				slotUI.payTable.showPaytable(true);
			}

			finish();
		}
	}
}
