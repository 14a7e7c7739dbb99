using UnityEngine;

namespace galdetra.Slot {
	public class SlotUI_Sabangshin : SlotUI {
		public SuperSizeSymbol_Sabangshin superSizeSymbol;
		public Slotback_Change_Sabangshin slotbackChange;
		public SlotUI_Sabangshin() {

		}
	}
}
