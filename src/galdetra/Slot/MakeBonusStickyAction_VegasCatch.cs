/*
 * Pins all BONUS1 symbols on the stop machine, starts the sticky effect on those that carry
 * Symbol_B1_VegasCatch, and updates the coin counter text.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

using Telsavex.Dar2;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot {
	public class MakeBonusStickyAction_VegasCatch : JMAction {

		public MakeBonusStickyAction_VegasCatch() { }
		

		protected override void onEnter() {
			SlotUI ui = dataBox.getData<SlotUI>();

			if (ui != null) {
				Symbol[] pStickySymbols = ui.stopMachine.makeSymbolsSticky(new int[] { SymbolDefine.BONUS1 });
				if (pStickySymbols != null) {
					for (int n = 0; n < pStickySymbols.Length; n++) {
						Symbol_B1_VegasCatch pB1 = pStickySymbols[n].gameObject.GetComponent<Symbol_B1_VegasCatch>();
						if (pB1 != null) {
							pB1.SetStickyEffect();
						}
					}
				}
			}

			SetBottomText();
			finish();
		}

		protected virtual void SetBottomText() {
			SlotUI ui = dataBox.getData<SlotUI>();
			SlotModel m = dataBox.getData<SlotModel>();

			// Uses the same count as BonusEnterExitAction_VegasCatch: every sticky symbol, plus 8
			// in free spins when cell (1, 2) holds one. For example, 3 stickies with that cell
			// filled read 11.
			int nCoinCount = ui.stopMachine.stickySymbolLayer.countAllStickySymobls();
			if (MachineStatus.bFreeSpinMode && ui.stopMachine.stickySymbolLayer.existStickySymbol(1, 2)) {
				nCoinCount += 8;
			}
			ui.bottomUI.getUI_NoticeText().text = nCoinCount.ToString() + " BOOM COINS COLLECTED";
		}
	}
}  // namespace galdetra.Slot
