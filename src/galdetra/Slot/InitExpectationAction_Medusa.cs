/*
 * Registers one expectation condition on the model for BONUS1 with the reel mask 1,0,1,0,1. It
 * passes 2, 3, ANYWHERE and 0 to addConditionData, then finishes.
 */
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	public class InitExpectationAction_Medusa : galdetra.LanleRex.JMAction
	{
		public InitExpectationAction_Medusa() : base()
		{
		}

		protected override void onEnter()
		{
			int[] bonus = {SymbolDefine.BONUS1}; // 보너스 심볼
			int[] expect = {1, 0, 1, 0, 1}; // 기대치: 1, 3, 5 릴에 모두 심볼이 있으면 기대치 발동

			SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(bonus, expect, 2, 3, Expectation.ConditionType.ANYWHERE, 0);
            finish();
		}
	}
}
