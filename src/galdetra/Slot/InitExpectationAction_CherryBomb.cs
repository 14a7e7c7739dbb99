/*
 * Registers two expectation conditions on the slot model. SCATTER1 uses per-reel counts 1,0,1,0,1
 * with ANYWHERE matching, and BONUS1 uses counts of 1 on all five reels with CONSECUTIVE matching;
 * both are added with arguments 2 and 3.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitExpectationAction_CherryBomb : JMAction
    {
        protected override void onEnter()
        {
            int[] aSymbol = { SymbolDefine.SCATTER1 };
            int[] aCount = { 1, 0, 1, 0, 1 };

            SlotModel slotData = dataBox.getData<SlotModel>();

            slotData.expectation.addConditionData(aSymbol, aCount, 2, 3, Expectation.ConditionType.ANYWHERE);


            int[] aSymbol2 = { SymbolDefine.BONUS1 };
            int[] aCount2 = { 1, 1, 1, 1, 1 };
            slotData.expectation.addConditionData(aSymbol2, aCount2, 2, 3, Expectation.ConditionType.CONSECUTIVE);


            finish();
        }
    }
}
