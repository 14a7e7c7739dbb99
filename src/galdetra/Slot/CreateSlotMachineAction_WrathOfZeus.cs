/*
 * Builds the reel machine. It sets hidden symbol counts, initializes a stoppable machine with
 * fixed layout arguments and applies the WrathOfZeus reel variables, descending z-order and spin
 * optimization. It then loads the model's reel data and finishes.
 */
using SlotFramework;
namespace galdetra.Slot
{
    public class CreateSlotMachineAction_WrathOfZeus : galdetra.LanleRex.JMAction
    {
        public CreateSlotMachineAction_WrathOfZeus() : base() { }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI_WrathOfZeus ui = dataBox.getData<SlotUI_WrathOfZeus>();

            StoppableMachine machine = ui.stopMachine;

            // 히든심볼 세팅.
           machine.setHiddenSymbolCount(2, 1);
           machine.initMachine<StoppableReel>(ui.symbolResMan, 6, 4, 126, 108, 2);

            machine.setReelVariables(new ReelVariables_WrathOfZeus());


            machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);
            machine.enableSpinOptimize(true);

            // Reel data is applied last, after the layout and reel variables are in place.
            machine.setReelsData(model.reelsData, true);

            finish();
        }
    }
}
