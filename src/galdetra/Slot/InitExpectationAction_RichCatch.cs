/*
 * Registers one expectation condition: SCATTER1 with a count of 1 on each of the five reels,
 * matched anywhere. The values 2, 3 and 0 are passed to addConditionData as they stand.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class InitExpectationAction_RichCatch : JMAction
	{
		public InitExpectationAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			int[] lineExpectationSymbols = new int[] { SlotFramework.SymbolDefine.SCATTER1 };
			int[] lineExpectationCounts = new int[] { 1, 1, 1, 1, 1 };
			
			SlotModel model = dataBox.getData<SlotModel>();
			model.expectation.addConditionData(lineExpectationSymbols, lineExpectationCounts, 2, 3, SlotFramework.Expectation.ConditionType.ANYWHERE, 0);
			finish();
		}
	}
}
