/*
 * Registers one expectation rule on the model: SCATTER1 anywhere on all five reels, with arguments
 * 2, 3 and a trailing 0. The action then finishes immediately.
 */
using galdetra.LanleRex;
using SlotFramework;
using static SlotFramework.Expectation;

namespace galdetra.Slot
{
	public class InitExpectationAction_GoldenBuffalo : JMAction
	{
		protected override void onEnter()
		{
			{
				int[] symbols = new int[] { SymbolDefine.SCATTER1 };
				int[] reels = new int[] { 1, 1, 1, 1, 1 };
				SlotModel slotModel = dataBox.getData<SlotModel>();
				slotModel.expectation.addConditionData(symbols, reels, 2, 3, ConditionType.ANYWHERE, 0);
			}
			finish();
		}
	}
}
