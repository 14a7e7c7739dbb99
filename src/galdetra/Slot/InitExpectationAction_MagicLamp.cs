/*
 * Registers an anywhere-type expectation condition on the model for the single SCATTER1 symbol,
 * using the count array 1, 1, 1, 0, 0 and the same 2 and 3 arguments.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class InitExpectationAction_MagicLamp : galdetra.LanleRex.JMAction
    {
        protected override void onEnter()
        {
            int[] scatterArray = { SymbolDefine.SCATTER1 };
            int[] anywhereCountArray = { 1, 1, 1, 0, 0 }; // 심볼 종류별로 출현 조건 개수

            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(scatterArray, anywhereCountArray, 2, 3, SlotFramework.Expectation.ConditionType.ANYWHERE);

            finish();
        }
    }
}
