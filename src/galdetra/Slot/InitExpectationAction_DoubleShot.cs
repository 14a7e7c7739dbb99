/*
 * Registers two expectation rules with the model, one for PIC1 and one for PIC2. Both are of type
 * CONSECUTIVE_ON_PAYLINE and use the same reel index array {1, 1, 1, 1} with the values 3 and 4.
 */
namespace galdetra.Slot
{
	public class InitExpectationAction_DoubleShot : galdetra.LanleRex.JMAction
	{
		protected override void onEnter()
		{
			int[]	arrSymbolForPump		= new int[] { SlotFramework.SymbolDefine.PIC1 };
			int[]	arrSymbolForBurn		= new int[] { SlotFramework.SymbolDefine.PIC2 };
			int[]	arrExpectReelIndex		= new int[] { 1, 1, 1, 1 };
			SlotModel			model				= dataBox.getData<SlotModel>();

			model.expectation.addConditionData(arrSymbolForPump, arrExpectReelIndex, 3, 4, SlotFramework.Expectation.ConditionType.CONSECUTIVE_ON_PAYLINE);
			model.expectation.addConditionData(arrSymbolForBurn, arrExpectReelIndex, 3, 4, SlotFramework.Expectation.ConditionType.CONSECUTIVE_ON_PAYLINE);

			finish();
		}
	}
}
