/*
 * Registers one expectation condition: WILD1 appearing anywhere on the reels flagged by the 1
 * entries in the 0,1,1,1,0 pattern.
 */
using galdetra.LanleRex;
using SlotFramework;


namespace galdetra.Slot
{
	public class InitExpectationAction_FortunePot : JMAction
	{
		protected override void onEnter()
		{
			int[] symbolsID = new int[] { SymbolDefine.WILD1 };
			int[] checkShowPattern = new int[] { 0, 1, 1, 1, 0 };

			SlotModel model = dataBox.getData<SlotModel>();
			model.expectation.addConditionData(symbolsID, checkShowPattern, 2, 3, Expectation.ConditionType.ANYWHERE, 1);
			finish();
		}
	}
}
