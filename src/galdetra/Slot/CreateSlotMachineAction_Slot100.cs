/*
 * Builds the Slot100 stop machine in a fixed order: hidden-symbol counts, then initialisation from
 * the symbol resource manager with fixed layout values. After that come the Slot100 reel variables
 * and finally the model's reels data, and the action finishes immediately.
 */
using System.Net.Json;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_Slot100 : JMAction
    {
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;
            machine.setHiddenSymbolCount(1, 0);
            machine.initMachine<StoppableReel>(ui.symbolResMan, 9, 1, 246f, 132f, 0f, false);
            machine.setReelVariables(new ReelVariables_Slot100());
            machine.setReelsData(model.reelsData, true);
			
            finish();
        }
    }
}
