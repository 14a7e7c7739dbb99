/*
 * Registers one expectation condition on the model for SCATTER1, with a flag of 1 for each of five
 * reels and the remaining arguments passed as fixed values.
 */
using UnityEngine;
using galdetra;
using galdetra.LanleRex;

using DG.Tweening;
using SlotFramework;


namespace galdetra.Slot {
	public class InitExpectationAction_VegasCatch : JMAction {
        public InitExpectationAction_VegasCatch() {
        }

		protected override void onEnter() {
			int[] sScatterSymbol = new int[] { SymbolDefine.SCATTER1 };
			int[] sCondition = new int[] { 1, 1, 1, 1, 1 };

			SlotModel m = dataBox.getData<SlotModel>();
			m.expectation.addConditionData(sScatterSymbol, sCondition, 2, 3, Expectation.ConditionType.ANYWHERE, 1);
            finish();
        }
	}
}  // namespace galdetra.Slot
