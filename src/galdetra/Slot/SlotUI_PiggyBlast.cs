/*
 * Extends the slot UI with the background effect controller that this game's actions switch.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{	
	public class SlotUI_PiggyBlast : SlotUI {
		public Slotback_Change_PiggyBlast slotback_chg;
	}	
}
