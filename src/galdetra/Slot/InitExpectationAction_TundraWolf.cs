/*
 * Registers one CONSECUTIVE expectation condition on the shared slot model, listing SCATTER1 and
 * the three wild ids with a count array of ones, then finishes.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using SlotFramework;
    using UnityEngine;

    public class InitExpectationAction_TundraWolf : JMAction
    {
        protected override void onEnter()
        {
            int[] scatters = { SymbolDefine.SCATTER1, SymbolDefine.WILD1, SymbolDefine.WILD2, SymbolDefine.WILD3 };
            int[] counts = { 1, 1, 1, 1, 1 };

            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            slotModel.expectation.addConditionData(scatters, counts, 2, 3, Expectation.ConditionType.CONSECUTIVE);

            finish();
        }
    }
}
