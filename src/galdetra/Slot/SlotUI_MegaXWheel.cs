/*
 * Adds the background switcher and bonus-wheel controller references, filled in by
 * SlotManager_MegaXWheel.Start.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SlotUI_MegaXWheel : SlotUI
	{
		public Slotback_Change_MegaXWheel m_slotback_change = null;
		public BonusGame_MegaXWheel m_bonusgameController = null;
	}

}
