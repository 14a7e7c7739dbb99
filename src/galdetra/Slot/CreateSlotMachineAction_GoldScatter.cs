/*
 * Builds and configures the stoppable reel machine at scene setup. It sets hidden symbol counts,
 * creates StoppableReel_Half reels and applies ReelVariables_GoldScatter and curve settings. It
 * then loads the reel strips from the model, shuffles start positions, tilts each reel's symbol
 * transform 6.5 degrees around X and sets the blur distance.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class CreateSlotMachineAction_GoldScatter : JMAction
    {
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;
            machine.setHiddenSymbolCount(2, 1);

            machine.initMachine<StoppableReel_Half>(ui.symbolResMan, 5, 3, 140, 46, 5);
            machine.setReelVariables(new ReelVariables_GoldScatter());
            machine.setCurveInfo(-10, -10, 44, -132);
            machine.setReelsData(model.reelsData, true);
            machine.shuffleReelPositions();

            // 회전 좌표를 기울여준다
            for (int i = 0; i < 5; i++)
            {
                StoppableReel reel = machine.getReel(i);
                reel.tfmSymbols.Rotate(6.5f, 0f, 0f);
            }
            
            machine.setBlurDistance(0.013f);

            // Nothing here waits on an animation, so the action ends in the same call that made
            // every setting.
            finish();
        }
    }
}
