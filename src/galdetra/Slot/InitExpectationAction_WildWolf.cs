/*
 * Registers one ANYWHERE-type expectation condition on the slot model for first-scatter symbols.
 * It uses the five-entry array 1,0,1,0,1 and the values 2 and 3, then finishes at once.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_WildWolf : JMAction
    {
        public InitExpectationAction_WildWolf()
        {

        }

        protected override void onEnter()
        {
			int[] scatcon = new int []{SymbolDefine.SCATTER1};//scatter no expectation related with scatter
			int[] scatchance = new int[]{1,0,1,0,1};											//scatter symbol only precious..

			SlotModel model = dataBox.getData<SlotModel>();
            model.expectation.addConditionData(scatcon,scatchance, 2, 3, Expectation.ConditionType.ANYWHERE);

			finish();
        }
    }
}
