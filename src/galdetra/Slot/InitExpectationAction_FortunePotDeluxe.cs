/*
 * Registers a single expectation rule on the slot model, covering WILD1 and SCATTER1 with a limit
 * of one cell on each of the five reels. The rule is then used during spins.
 */
using static SlotFramework.Expectation;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class InitExpectationAction_FortunePotDeluxe : JMAction
    {
        public InitExpectationAction_FortunePotDeluxe() : base() { }

        protected override void onEnter()
        {
            int[] ids = new int[]
            {
                SlotFramework.SymbolDefine.WILD1,
                SlotFramework.SymbolDefine.SCATTER1
            };
            int[] cellLimits = new int[] { 1, 1, 1, 1, 1 };
            SlotModel slotModel = dataBox.getData<SlotModel>();
            // ConditionParam.Any, the count 3, ConditionType.CONSECUTIVE and 0 are passed to
            // addConditionData as they stand.
            slotModel.expectation.addConditionData(ids, cellLimits, ConditionParam.Any, 3, ConditionType.CONSECUTIVE, 0);

            finish();
        }
    }
}
