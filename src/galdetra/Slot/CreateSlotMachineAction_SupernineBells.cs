/*
 * Builds the SupernineBells stop machine in the same order as the Slot100 version, but with its
 * own layout values and the MegaXWheel reel variables. It adds two settings: the descending symbol
 * z-order option is set before the reels data, and a blur distance of 0.013 is applied after it.
 */
using System.Net.Json;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_SupernineBells : JMAction
    {
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;
            machine.setHiddenSymbolCount(1, 1);
            machine.initMachine<StoppableReel>(ui.symbolResMan, 3, 3, 192f, 122f, 36.0f, true);
            machine.setReelVariables(new ReelVariables_MegaXWheel());
            ui.machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);
            machine.setReelsData(model.reelsData, true);            
            machine.setBlurDistance(0.013f);

            finish();
        }
    }
}
