/*
 * Clears the bottom win display to 0 and puts the money-change buttons into block mode, then
 * finishes.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ResetWinMoneyAction : JMAction
	{
		public ResetWinMoneyAction()
		{
		}

		protected override void onEnter ()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();

			slotUI.bottomUI.setWinMoney(0);
            slotUI.bottomUI.setMoneyChangeButton_Block_Mode(true);

            finish();
		}
	}
}
