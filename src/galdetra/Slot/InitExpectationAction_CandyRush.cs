/*
 * Registers one expectation condition on the model for the BONUS1 symbol, using the
 * consecutive-on-payline rule, then finishes at once.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class InitExpectationAction_CandyRush : galdetra.LanleRex.JMAction
    {
        public InitExpectationAction_CandyRush()
        {
        }

        override protected void onEnter()
        {
            int[] s = new int[] { SlotFramework.SymbolDefine.BONUS1 };
            // v holds a 1 for each of five positions, matched to the single symbol in s.
            int[] v = new int[] { 1, 1, 1, 1, 1 };

            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(s, v, 2, 3, SlotFramework.Expectation.ConditionType.CONSECUTIVE_ON_PAYLINE);

            finish();
        }
    }
}
