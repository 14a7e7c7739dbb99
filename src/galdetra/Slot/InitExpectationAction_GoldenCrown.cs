/*
 * Registers one SCATTER1 expectation condition in the slot model, then finishes immediately.
 */
namespace galdetra.Slot
{
    public class InitExpectationAction_GoldenCrown : galdetra.LanleRex.JMAction
    {
        public InitExpectationAction_GoldenCrown() : base() { }

        override protected void onEnter()
        {
            int[] s_idExCase0 = { SlotFramework.SymbolDefine.SCATTER1 };

            // Five entries, each 2, paired with the single-id SCATTER1 array in addConditionData.
            int[] s_nExExpectCount0 = { 2, 2, 2, 2, 2 };


            SlotModel model = dataBox.getData<SlotModel>();

            model.expectation.addConditionData(s_idExCase0, s_nExExpectCount0, 4, 5, SlotFramework.Expectation.ConditionType.ANYWHERE, 0);

            finish();
        }
    }
}
