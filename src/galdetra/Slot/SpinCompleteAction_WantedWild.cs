/*
 * Ends a spin and, when the next result is a respin, plays the second wild's shot at the sticky
 * picture symbols before finishing. OnSpinComplete runs the base handling and reads the next
 * result from getNextSpin. If that result has a positive respin count, it makes PIC2 and PIC3
 * sticky and chains delayed calls. After 0.3 s each WILD2 cell shoots, and after a further 1 s the
 * sticky symbols play their hits in 0.1 s steps. finish comes once those hits are done. Every
 * other case finishes at once.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class SpinCompleteAction_WantedWild : SpinCompleteAction
    {
        public SpinCompleteAction_WantedWild()
        {

        }
        /// <summary>
        /// Skips the base onEnter and goes straight to OnSpinComplete, where every path ends in
        /// finish.
        /// </summary>
        protected override void onEnter()
        {
            OnSpinComplete();
        }

        protected override void OnSpinComplete()
        {
            base.OnSpinComplete();

            SlotModel_WantedWild model = dataBox.getData<SlotModel_WantedWild>();
            SlotUI_WantedWild ui = dataBox.getData<SlotUI_WantedWild>();

            StickySymbolLayer_WantedWild stickySymbolLayer = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WantedWild;

            SingleSpinResultInfo singleSpinResult = model.spinResultMan.getNextSpin();
            // True when a next result exists; a null result takes the immediate finish below.
            if (singleSpinResult == null == false)
            {
                if (singleSpinResult.nRespinCount > 0)
                {
                    p2p3_sticky = stickySymbolLayer.makeSymbolsSticky(new int[] { SymbolDefine.PIC2, SymbolDefine.PIC3 });

                    SlotCells w2cells = ui.machine.getAllCells(new int[] { SymbolDefine.WILD2 });

                    DOVirtual.DelayedCall(0.3f, delegate ()
                    {
                        for (int i = 0; i < w2cells.Count; i++)
                        {
                            int col = w2cells[i].c;
                            int row = w2cells[i].r;
                            Symbol w2symbol = ui.machine.getSymbol(col, row);
                            if (p2p3_sticky.Length > 0)
                            {
                                // The shoot animation plays only if at least one symbol was made
                                // sticky, but the sound plays for every WILD2 cell.
                                w2symbol.Play("shoot2", 1, true, null, 0);
                            }
                            SoundManager.PlayFX("shoot");
                        }

                        w1_delay = 1.0f;

                        DOVirtual.DelayedCall(w1_delay, delegate ()
                        {
                            for (int i = 0; i < p2p3_sticky.Length; i++)
                            {
                                Set_P2P3Shooted(i);
                            }

                            // Waits past the last staggered hit. With three sticky symbols the
                            // last hit starts at 0.2 s, and this waits 0.1 × 3 + 0.5 = 0.8 s.
                            DOVirtual.DelayedCall(0.1f * p2p3_sticky.Length + 0.5f, delegate ()
                            {
                                finish(); // w1 등장 지연을 위해 삽입.
                            });
                        });
                    });
                }
                else
                {
                    finish();
                }
            }
            else
            {
                finish();
            }
        }

        private float w1_delay;
        /// <summary>
        /// Filled by makeSymbolsSticky and read inside the delayed callbacks after the method has
        /// returned.
        /// </summary>
        private Symbol[] p2p3_sticky;
        void Set_P2P3Shooted(int i)
        {
            DOVirtual.DelayedCall(0.1f * i, delegate ()
            {
                p2p3_sticky[i].StopAllPlay();
                p2p3_sticky[i].Play("shooted", 1, true, null, 0f);

                // The last symbol in the array plays the final-hit sound; the others play the
                // normal hit.
                if (p2p3_sticky.Length - 1 == i)
                {
                    SoundManager.PlayFX("lasthit");
                }
                else
                {
                    SoundManager.PlayFX("hit");
                }
            });


        }
    }
}
