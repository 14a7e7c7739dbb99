/*
 * Registers one expectation rule with the model, using the JACKPOT1 symbol, the reel index array
 * {2, 2, 2}, the values 4 and 6, and type ANYWHERE.
 */
namespace galdetra.Slot
{
	public class InitExpectationAction_DiamondClassic : galdetra.LanleRex.JMAction
	{
		protected override void onEnter ()
		{
			int[]	arrSymbolForJackpot	= new int[] { SlotFramework.SymbolDefine.JACKPOT1 };
			int[]	arrExpectReelIndex	= new int[] { 2, 2, 2 };
			SlotModel			model				= dataBox.getData<SlotModel>();

			model.expectation.addConditionData(arrSymbolForJackpot, arrExpectReelIndex, 4, 6, SlotFramework.Expectation.ConditionType.ANYWHERE);
			
			finish();
		}
	}
}
