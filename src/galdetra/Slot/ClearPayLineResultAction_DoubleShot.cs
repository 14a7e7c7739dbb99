/*
 * Resets the DoubleShot hit display board by showing pay table entry 0 and turning its lighting
 * off, then finishes at once.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ClearPayLineResultAction_DoubleShot : JMAction
	{
		protected override void onEnter()
		{
			SlotUI_DoubleShot	slotUI			= dataBox.getData<SlotUI_DoubleShot>();

			slotUI.hitDisplayBoard.showPayTable(0);
			slotUI.hitDisplayBoard.turnOffLighting();

			finish();
		}
	}
}
