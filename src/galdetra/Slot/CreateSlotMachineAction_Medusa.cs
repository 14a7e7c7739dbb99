/*
 * Builds the reel machine from the model and UI. It sets the hidden symbol counts and initializes
 * StoppableReel reels, passing 5 and 4 with the size values. It then installs the Medusa reel
 * variables, a descending z-order, spin optimization and the model's reel strips. Last it
 * randomizes the reel start positions and finishes.
 */
using UnityEngine;
using SlotFramework;
//--------------------------------------------------
namespace galdetra.Slot
{
    /// <summary>
    /// 슬롯 머신 생성
    /// </summary>
    public class CreateSlotMachineAction_Medusa : galdetra.LanleRex.JMAction
    {
        public CreateSlotMachineAction_Medusa() : base()
        {
        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;
            machine.setHiddenSymbolCount(2, 1);

            machine.initMachine<StoppableReel>(ui.symbolResMan,
                5, 4,
                140f, 106f, 3f,
                true);

            machine.setReelVariables(new ReelVariables_Medusa());
            machine.setSymbolZorderFunc((q0, q1) => CReelDefine.ZORDER_OPTION_DESCENDING(q0, q1));
            machine.enableSpinOptimize(true);

            machine.setReelsData(model.reelsData, true);
            // Shuffling comes after setReelsData, so the random positions apply to the strips just
            // set.
            machine.shuffleReelPositions(); // 릴 위치 랜덤화
            
            finish();
        }
    }
}
