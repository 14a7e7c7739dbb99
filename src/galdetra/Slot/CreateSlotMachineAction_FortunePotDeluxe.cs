/*
 * Builds the reel machine for this slot when the action runs. It configures the shared
 * StoppableMachine from SlotUI with hidden symbols, reel layout, motion values, symbol draw order
 * and the model's reel strips, then finishes at once.
 */
using SlotFramework;
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_FortunePotDeluxe : JMAction
    {
        public CreateSlotMachineAction_FortunePotDeluxe() : base() { }

        protected override void onEnter()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            SlotUI slotUI = dataBox.getData<SlotUI>();
            StoppableMachine stopMachine = slotUI.stopMachine;
            // Hidden symbol counts must be set before initMachine builds the reels.
            stopMachine.setHiddenSymbolCount(1, 1);
            stopMachine.initMachine<StoppableReel>(slotUI.symbolResMan, 5, 3, 140, 116, 4, true);
            stopMachine.setReelVariables(new ReelVariables_FortunePotDeluxe());
            // SCATTER1 is the only symbol given in the z-order array.
            stopMachine.setSymbolZorderArray(new int[] { SymbolDefine.SCATTER1 });
            stopMachine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_ASCENDING);
            // The reel strips from the model are applied last, after the motion values and draw
            // order are in place.
            stopMachine.setReelsData(slotModel.reelsData, true);

            finish();
        }
    }
}
