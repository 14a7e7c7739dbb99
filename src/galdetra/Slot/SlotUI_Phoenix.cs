/*
 * Extends the slot UI with this game's backdrop, phoenix controller and spin-plus prefabs, all of
 * which are assigned in SlotManager_Phoenix.Start.
 */
using UnityEngine;

using SlotFramework;

using galdetra.LanleRex;

namespace galdetra.Slot
{ 
	public class SlotUI_Phoenix : SlotUI
	{
		public Slotback_Change_Phoenix slotback_chg=null;
		public Phoenix_Controller_Phoenix phoenix_controller=null;

		public GameObject			prefabSpinPlus;
		public GameObject			prefabSpinPlus2;

		public SlotUI_Phoenix()
		{
		}
	}
}
