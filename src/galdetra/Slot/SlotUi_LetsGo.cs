/*
 * Slot UI adding this game's background switcher and jackpot controller.
 */
namespace galdetra.Slot
{
	public class SlotUI_LetsGo : SlotUI
	{
        public Slotback_Change_LetsGo slotback_chg;
        public JackPotController_LetsGo jackpot_controller;
	}
}
