/*
 * Registers the Surfer anticipation rule with the model's expectation and finishes at once.
 * SCATTER1 is watched on all five reels with a count of one per reel, matched anywhere on the
 * reel.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_Surfer : JMAction
    {
        public InitExpectationAction_Surfer() { }

        protected override void onEnter()
        {
            int[] symbolPics = { SymbolDefine.SCATTER1 };
            int[] exReelCounts = { 1, 1, 1, 1, 1 };
            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(symbolPics, exReelCounts, 2, 3, Expectation.ConditionType.ANYWHERE, 0);

            this.finish();
        }
    }
}
