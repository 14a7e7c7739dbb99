/*
 * Registers the BoomBurst reel expectation condition for symbol SCATTER1, allowed anywhere, on
 * each of five reels. The count arguments are passed to addConditionData as they stand.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_BoomBurst : JMAction
    {
        protected override void onEnter()
        {
            int[] expectation_symbollist = new int[] { SymbolDefine.SCATTER1 };
            int[] expect_row = { 1, 1, 1, 1, 1 };

            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(expectation_symbollist, expect_row, 2, 3, Expectation.ConditionType.ANYWHERE);
            finish();
        }
    }
}
