/*
 * Registers one expectation rule for SCATTER1 when the scene starts. The rule uses ANYWHERE
 * matching and a five-entry per-reel condition array of ones. It then finishes.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_WantedWild : JMAction
    {
        protected override void onEnter()
        {
            int[] scattur1 = { SymbolDefine.SCATTER1 };
            int[] aExpectationCondi = {    1, 1, 1, 1, 1 };

            var model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(scattur1, aExpectationCondi, 2, 3, Expectation.ConditionType.ANYWHERE, 0);

            finish();
        }
    }
}
