/*
 * Registers an anywhere-type expectation condition on the model for the three scatter symbols,
 * each requiring a count of 1, with 2 and 3 passed as the remaining condition arguments.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class InitExpectationAction_LuckyTimesPay : galdetra.LanleRex.JMAction
    {
        protected override void onEnter()
        {
            int[] scatterArray = { SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3};
            int[] anywhereCountArray = { 1, 1, 1 }; // 심볼 종류별로 출현 조건 개수

            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(scatterArray, anywhereCountArray, 2, 3, Expectation.ConditionType.ANYWHERE);

            finish();
        }
    }
}
