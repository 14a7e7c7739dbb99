/*
 * Registers one ANYWHERE expectation condition for SCATTER1 with a reel-count array of five ones
 * and the fixed arguments 2, 3 and 0, then finishes at once.
 */
using galdetra.LanleRex;
using SlotFramework;
using static SlotFramework.Expectation;

namespace galdetra.Slot
{
	public class InitExpectationAction_Frankenstein : JMAction
	{
		protected override void onEnter() {
			int[] symNums = new int[]{SymbolDefine.SCATTER1};
			int[] reelCounts = new int[]{1, 1, 1, 1, 1};

			SlotModel sModel = dataBox.getData<SlotModel>();

			sModel.expectation.addConditionData(symNums, reelCounts, 2, 3, ConditionType.ANYWHERE, 0);

			finish();
		}
	}
}
