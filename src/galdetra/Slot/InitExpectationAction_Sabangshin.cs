/*
 * Registers one expectation rule for SCATTER1, limited to the reels flagged 1 in reelArr (the
 * middle three). It uses the ANYWHERE condition and passes the values 2, 3 and 0 straight to the
 * framework.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_Sabangshin : JMAction
    {
        public InitExpectationAction_Sabangshin()
        {

        }

        protected override void onEnter()
        {

            int[] bonusSymbols = { SymbolDefine.SCATTER1 };
            int[] reelArr = { 0, 1, 1, 1, 0 };

            SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(bonusSymbols, reelArr, 2, 3, Expectation.ConditionType.ANYWHERE, 0);
            
            finish();
        }
    }
}
