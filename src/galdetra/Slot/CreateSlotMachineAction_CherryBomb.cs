/*
 * Builds the reel machine when the action is entered. It sets hidden symbol counts of 1 and 1,
 * initialises StoppableReel reels from the symbol resources in a 5 by 3 layout with 140 by 108
 * sizing, attaches the CherryBomb reel variables, descending symbol z-order and the model's reel
 * data, then finishes.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_CherryBomb : JMAction
    {
        protected override void onEnter()
        {
            SlotModel slotData = dataBox.getData<SlotModel>();
            SlotUI_CherryBomb slotUI = dataBox.getData<SlotUI_CherryBomb>();

            StoppableMachine machine = slotUI.stopMachine;
            machine.setHiddenSymbolCount(1, 1);
            machine.initMachine<StoppableReel>(slotUI.symbolResMan, 
                5, 3, 
                140f, 108f, 10, true);            

            machine.setReelVariables(new ReelVariables_CherryBomb());

            machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);
            machine.setReelsData(slotData.reelsData);

            finish();
        }
    }
}
