/*
 * Resets the Phoenix visuals between spins and, for a free spin that carries W2 symbols, starts
 * the phoenix sequence. onEnter takes the UI and model from dataBox, resets the phoenix
 * controller, empties the sticky layer and reads the next spin result. Every path calls
 * clearResult and finish at once, so the timed callbacks run after the action has already
 * finished.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;

namespace galdetra.Slot
{
public class ClearResultAction_Phoenix : ClearResultAction
{
    private SlotUI_Phoenix ui;
    private SlotModel_Phoenix model;

    protected override void onEnter()
    {
        ui = dataBox.getData<SlotUI_Phoenix>();
        model = dataBox.getData<SlotModel_Phoenix>();

        // The cast requires the machine's sticky layer to be a StickySymbolLayer_Phoenix.
        StickySymbolLayer_Phoenix stickylayer = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_Phoenix;
        SingleSpinResultInfo spinresult = model.spinResultMan.getNextSpin();

        ui.phoenix_controller.Init_PhoenixRising();
        stickylayer.clear();

        // With no next result, only the clear and finish steps run.
        if (spinresult == null)
        {
            clearResult();
            finish();
            return;
        }

        if(spinresult.eSpinMode == SpinMode.Freespin)
        {
            SingleSpinResultInfo_Phoenix FSresult = spinresult as SingleSpinResultInfo_Phoenix;
            if(FSresult != null)
            {
                // Only a Phoenix free-spin result with a non-empty W2 list starts the sequence;
                // anything else falls through to clear and finish.
                if(FSresult.W2symbollist != null)
                {
                    if(FSresult.W2symbollist.Count > 0)
                    {
                        ui.phoenix_controller.Set_PhoenixRising(FSresult.W2symbollist, ui.machine);
                        ui.phoenix_controller.PhoenixRising(true);
                        SoundManager.PlayFX("phoenix");

                        // Timeline on scaled time (ignoreTimeScale false): the shake and its sound
                        // start at 2 s, the W2 sticky symbols spawn and the rising effect resets
                        // at 3.5 s, and the shake stops at 3.8 s.
                        DOVirtual.DelayedCall(2,
                            () =>
                            {
                                ui.phoenix_controller.Set_Skake(true);
                                SoundManager.PlayFX("w2phoenix");
                            }
                            ,false);

                        DOVirtual.DelayedCall(2+1.5f,
                           () =>
                           {
                               stickylayer.SymbolsW2Spawn(FSresult.W2symbollist);
                               ui.phoenix_controller.Init_PhoenixRising();
                           }
                           , false);
                        DOVirtual.DelayedCall(2 + 1.8f,
                            () =>
                            {
                                ui.phoenix_controller.Set_Skake(false);
                            }
                            , false);
                    }
                }
            }
           
            clearResult();
            finish();
            return;
        }


        clearResult();
        finish();
    }
}
}
