/*
 * Registers one expectation rule: any of the three scatter symbols, counted one per reel across
 * all nine reels, with the values 4, 5, ANYWHERE and 0. It then finishes.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class InitExpectationAction_PiggyBlast : JMAction
	{	
		public InitExpectationAction_PiggyBlast() : base()
		{			
		}

		protected override void onEnter()
		{
			int[] nLook = {SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3};
			int[] nCountByReel = {1, 1, 1, 1, 1, 1, 1, 1, 1};
			
			SlotModel model = dataBox.getData<SlotModel>();
			model.expectation.addConditionData(nLook, nCountByReel, 4, 5, Expectation.ConditionType.ANYWHERE, 0);

			finish();
		}
	}
}
