/*
 * Caches this slot's UI and model from the data box when the clear-result action starts, then runs
 * the base clear-result logic.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot {
	public class ClearResultAction_Frankenstein : ClearResultAction {
		SlotUI_Frankenstein ui;
		SlotModel_Frankenstein s;

		protected override void onEnter() {
			ui = dataBox.getData<SlotUI_Frankenstein>();
			s = dataBox.getData<SlotModel_Frankenstein>();

			base.onEnter();
		}
	} // ClearResultAction_Frankenstein
} // galdetra.Slot
