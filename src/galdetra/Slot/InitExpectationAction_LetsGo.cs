/*
 * Registers one expectation condition, scatter symbol SCATTER1 counted anywhere with all five
 * reels flagged 1, then finishes immediately.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class InitExpectationAction_LetsGo : galdetra.LanleRex.JMAction
	{
		protected override void onEnter()
		{
			int[] symbols = new int[]
			{
				SymbolDefine.SCATTER1
			};
			int[] reels = new int[]
			{
				1,
				1,
				1,
				1,
				1
			};
			SlotModel slotModel = dataBox.getData<SlotModel>();
			slotModel.expectation.addConditionData(symbols, reels, 2, 3, Expectation.ConditionType.ANYWHERE, 0);
			finish();
		}
	}
}
