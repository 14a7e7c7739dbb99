/*
 * Builds the VegasCatch reels on the stop machine: the hidden-symbol count, the reel type and
 * layout, the reel timing variables, a descending symbol z-order, and the normal reel strips from
 * the model. FSModeEnterExitAction_VegasCatch later swaps both the strips and the timing variables
 * when free spins start and end.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class CreateSlotMachineAction_VegasCatch : JMAction
    {

        public CreateSlotMachineAction_VegasCatch() { }

        protected override void onEnter()
        {
            SlotModel m = dataBox.getData<SlotModel>();
            SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();

            StoppableMachine pMachine = ui.stopMachine;
            pMachine.setHiddenSymbolCount(1, 3);

            pMachine.initMachine<StoppableReel_VegasCatch>(
                ui.symbolResMan,
                5, 3,
                142f, 124f,
                2f,
                true
            );

            pMachine.setReelVariables(new ReelVariables_VegasCatch());
            pMachine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);
            pMachine.enableSpinOptimize(true);

            pMachine.setReelsData(m.reelsData);
            pMachine.stickySymbolLayer.overrideSymbolAni = false;

            finish();
        }
    }
}  // namespace galdetra.Slot
