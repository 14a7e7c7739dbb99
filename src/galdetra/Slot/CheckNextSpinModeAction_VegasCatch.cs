/*
 * Decides what follows a spin. Free-spin mode comes first and raises NEXT_SPIN_IS_FREESPIN.
 * Otherwise the bonus starts when the model asks for it or when 15 or more BONUS1 cells show. If
 * neither holds, the action finishes without raising an event.
 */
using UnityEngine;
using galdetra.LanleRex;

using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2;


namespace galdetra.Slot {
	public class CheckNextSpinModeAction_VegasCatch : CheckNextSpinModeAction {
		public CheckNextSpinModeAction_VegasCatch() {
		}
		
		protected override void onEnter() {
			SlotModel m = dataBox.getData<SlotModel>();
			SlotUI ui = dataBox.getData<SlotUI>();
            SlotCells pCells = ui.machine.getAllCells(new int[] { SymbolDefine.BONUS1 });
			if (m.isFreespinMode()) {
				triggerEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN);
			} else if (m.enterBonsuGameMode() || pCells.Count >= 15) {
                triggerEvent(SlotEvent.ENTER_BONUSGAME_MODE);
            }

			finish();
		}
	}
}  // namespace galdetra.Slot
