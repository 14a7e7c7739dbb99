/*
 * Registers one expectation condition on the model for SCATTER1, with reel pattern 1,0,1,0,1, the
 * values 2 and 3, ANYWHERE matching and a final 0, then finishes at once.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;


namespace galdetra.Slot
{
	public class InitExpectationAction_NudgeWild : JMAction
	{
		protected override void onEnter()
		{
            int[] scatterId = { SymbolDefine.SCATTER1 };
            int[] pattern = { 1, 0, 1, 0, 1};
            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(scatterId,pattern,2,3, Expectation.ConditionType.ANYWHERE,0);
            
			finish();
		}
	}
}
