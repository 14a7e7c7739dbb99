/*
 * Sets up the cascading machine in a fixed order: fixed size and layout options first, then the
 * CandyRush reel timing, then the reel strips from the model.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_CandyRush : JMAction
    {
        public CreateSlotMachineAction_CandyRush()
        {
        }

        override protected void onEnter()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            SlotUI slotUI = dataBox.getData<SlotUI>();
            CascadingMachine machine = slotUI.cascadingMachine;

            // 고정 옵션들 세팅.
            machine.initMachine<CascadingReel>(slotUI.symbolResMan, 5, 3
                                    , 120f
                                    , 122f
                                    , 20f
                                    , true);

            // 슬롯별 Variables 세팅.
            machine.setReelVariables(new ReelVariables_CandyRush());

            // Reels 데이터 세팅.
            machine.setReelsData(slotModel.reelsData, true);
            // The action finishes in the same call. Nothing here waits on an animation or a
            // callback.
            finish();
        }
    }
}
