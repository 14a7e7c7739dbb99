/*
 * Registers the SupernineBells expectation rule and finishes. The rule uses only SCATTER1, a
 * three-element count list of ones, the values 2 and 3, and the ANYWHERE condition type.
 */
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_SupernineBells : JMAction
    {
        protected override void onEnter()
        {
            int[] expectableSymbolIDs = new int[] { SymbolDefine.SCATTER1 };
            int[] expectableSymbolNums = new int[] { 1, 1, 1 };

            SlotModel slotModel = dataBox.getData<SlotModel>();
            slotModel.expectation.addConditionData(expectableSymbolIDs, expectableSymbolNums, 2, 3, Expectation.ConditionType.ANYWHERE);
            finish();
        }
    }
}
