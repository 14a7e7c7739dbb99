/*
 * Plays the wild "bat" sequence after a spin and fills the pot. When any WILD1 is on the machine,
 * each WILD1 found while scanning reels and rows gets a staggered callback, 0.4 s apart. The
 * callback plays its animation, lights the matching bat on the backdrop for columns 1–3 and adds
 * one to the model's pot. After the last callback the pot animation shows the new count, and 1.4 s
 * later the bats are cleared and the action finishes. Without wilds it finishes at once.
 */
using SlotFramework;
using UnityEngine;

using DG.Tweening;

namespace galdetra.Slot
{
    public class SpinCompleteEffectAction_FortunePotDeluxe : SpinCompleteAction
    {
        public SpinCompleteEffectAction_FortunePotDeluxe() : base() { }

        protected override void onEnter()
        {
            OnSpinComplete();

            SlotUI_FortunePotDeluxe ui = dataBox.getData<SlotUI_FortunePotDeluxe>();
            SlotModel_FortunePotDeluxe model = dataBox.getData<SlotModel_FortunePotDeluxe>();
            StoppableMachine machine = dataBox.getData<SlotUI>().stopMachine;

            
            SlotCells cells = machine.getAllCells(SymbolDefine.WILD1);
            int delaycount = 0;

            // getAllCells only gates the sequence; the loop below reads each symbol from the
            // machine.
            if (cells != null && cells.Count > 0)
            {
                // Columns are scanned outermost, so the delays follow column-major order.
                for (int x = 0; x < ui.machine.reelCount; x++)
                {
                    for (int y = 0; y < ui.machine.reelRowCount; y++)
                    {
                        // The indices are copied into locals so each delayed callback keeps its
                        // own cell.
                        int cx = x;
                        int cy = y;
                        Symbol symbol = ui.stopMachine.getSymbol(cx, cy);
                        if (symbol != null)
                        {
                            if (symbol.symbolData.id == SymbolDefine.WILD1)
                            {
                                // The n-th wild found fires at 0.4·n s. Wilds at (1,0), (2,1) and
                                // (3,2) fire at 0, 0.4 and 0.8 s.
                                DOVirtual.DelayedCall(0.4f * delaycount, () =>
                                {
                                    symbol.Play("bat", 1, false, null);

                                    // Bat index is (cx − 1)·3 + cy for columns 1–3 and rows 0–2.
                                    // So (2,1) lights bat 4, and a wild in column 0 or 4 lights no
                                    // bat.
                                    if (cx == 1 && cy == 0)
                                    {
                                        ui.slotback.SetBats(0);
                                    }
                                    else if (cx == 1 && cy == 1)
                                    {
                                        ui.slotback.SetBats(1);
                                    }
                                    else if (cx == 1 && cy == 2)
                                    {
                                        ui.slotback.SetBats(2);
                                    }
                                    else if (cx == 2 && cy == 0)
                                    {
                                        ui.slotback.SetBats(3);
                                    }
                                    else if (cx == 2 && cy == 1)
                                    {
                                        ui.slotback.SetBats(4);
                                    }
                                    else if (cx == 2 && cy == 2)
                                    {
                                        ui.slotback.SetBats(5);
                                    }
                                    else if (cx == 3 && cy == 0)
                                    {
                                        ui.slotback.SetBats(6);
                                    }
                                    else if (cx == 3 && cy == 1)
                                    {
                                        ui.slotback.SetBats(7);
                                    }
                                    else if (cx == 3 && cy == 2)
                                    {
                                        ui.slotback.SetBats(8);
                                    }
                                    SoundManager.PlayFX("batfly", false, false);
                                    // The pot rises inside the delayed callback, so it counts up
                                    // as each bat fires.
                                    model.Plus_Pot();
                                });
                                delaycount++;
                            }
                        }
                    }
                }

                // This runs 0.1 s after the last wild's callback, so NowPot already includes every
                // increment. With three wilds it fires at 1.3 s.
                DOVirtual.DelayedCall(0.4f * delaycount + 0.1f, () =>
                {
                    ui.slotback.SetPotani(1);
                    SoundManager.PlayFX("potbat", false, false);
                    ui.slotback.SetPotmoney(model.NowPot());
                });

                // Cleanup and finish come 1.4 s after the pot update, at 2.7 s for three wilds.
                DOVirtual.DelayedCall(0.4f * delaycount + 1.5f, () =>
                {
                    
                    ui.slotback.InitBats();
                    finish();
                });
            }
            else
            {
                finish();
            }
            
        }
    }
}
