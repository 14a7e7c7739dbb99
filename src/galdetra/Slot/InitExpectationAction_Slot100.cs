/*
 * Registers the Slot100 expectation rule and finishes. The rule uses the three scatter IDs, a
 * nine-element count list of ones, the values 4 and 5, and the ANYWHERE condition type.
 */
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_Slot100 : JMAction
    {
        protected override void onEnter()
        {
            int[] expectableSymbolIDs = new int[] { SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3 };
            int[] expectableSymbolNums = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };

            SlotModel slotModel = dataBox.getData<SlotModel>();
            slotModel.expectation.addConditionData(expectableSymbolIDs, expectableSymbolNums, 4, 5, Expectation.ConditionType.ANYWHERE);
            finish();
        }
    }
}
