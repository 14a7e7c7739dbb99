/*
 * Registers the EgyptianTreasure reel-expectation rule on the model and then finishes at once. It
 * adds one condition keyed on SCATTER1, with a per-reel array covering five reels and the ANYWHERE
 * condition type.
 */
namespace galdetra.Slot
{
	using UnityEngine;
    using SlotFramework;

    public class InitExpectationAction_EgyptianTreasure : galdetra.LanleRex.JMAction
	{
		protected override void onEnter()
		{
            var model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(
                new int[] {SlotFramework.SymbolDefine.SCATTER1},
                new int[] {1, 1, 1, 1, 1},
                2,
                3,
                Expectation.ConditionType.ANYWHERE,
                0
            );
            finish();
		}
	}
}
