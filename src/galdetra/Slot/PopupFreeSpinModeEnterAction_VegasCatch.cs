/*
 * Declares an action with no behaviour beyond what JMAction itself provides.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot {
	public class PopupFreeSpinModeEnterAction_VegasCatch : JMAction {
		public PopupFreeSpinModeEnterAction_VegasCatch() {
		}
	}
}  // namespace galdetra.Slot
