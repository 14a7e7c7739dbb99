/*
 * Registers one expectation condition for WILD1, with reel pattern 0,1,1,1,0, the same 2, 3 and
 * ANYWHERE values as NudgeWild but a final 1, then finishes.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;


namespace galdetra.Slot
{
	public class InitExpectationAction_Phoenix : JMAction
	{
		protected override void onEnter()
		{
            int[] w2Id = { SymbolDefine.WILD1 };
            int[] pattern = { 0,1,1,1,0};
            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(w2Id,pattern,2,3, Expectation.ConditionType.ANYWHERE,1);
            
			finish();
		}
	}
}
