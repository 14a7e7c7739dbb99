using System;
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_WildWolf : JMAction
    {
        public CreateSlotMachineAction_WildWolf()
        {

        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();
            StoppableMachine machine = ui.stopMachine;

            // ** Set Enable Y-offset for generation W2 or W3 Sticky symbol
            machine.setHiddenSymbolCount(/*Define SlotGame's Sticky generate Row Index*/1, /*Define SlotGame's Sticky generate Row Count*/1);

            // Five reels by four rows. The 140 and 106 are passed straight through to initMachine.
            machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 4, 140, 106, 3f, true);
            machine.setReelVariables(new ReelVariables_WildWolf());

            ui.machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING/*Descending*/);
            // Reel data is set last, after the variables and z-order are in place.
            machine.setReelsData(model.reelsData, true);
            finish();
        }
    }
}
