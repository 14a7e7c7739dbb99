/*
 * Registers one expectation rule at slot start: SymbolDefine.SCATTER1 counted once per reel on
 * five reels, with the arguments 2 and 3 and ANYWHERE matching, then finishes at once.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class InitExpectationAction_MegaXWheel : galdetra.LanleRex.JMAction
	{

		public InitExpectationAction_MegaXWheel() : base()
		{

		}

		protected override void onEnter()
		{
			int[] arrayScatterSymbol = new int[]{ SymbolDefine.SCATTER1 };
			int[] arrayScatterCount = new int[]{ 1, 1, 1, 1, 1};
			SlotModel slotModel = dataBox.getData<SlotModel>();
			slotModel.expectation.addConditionData(arrayScatterSymbol, arrayScatterCount, 2, 3, SlotFramework.Expectation.ConditionType.ANYWHERE);
			finish();
		}
	}
}
