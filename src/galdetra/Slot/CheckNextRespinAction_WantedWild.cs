/*
 * Plays the wanted-wild respin lead-in when the spin queued after the current one has respins
 * left; otherwise it just finishes. On that path it asks the sticky layer to make the PIC2 and
 * PIC3 symbols sticky and keeps the returned symbols in p2p3_sticky. A chain of DOVirtual delayed
 * calls then runs in order: every WILD2 on the machine plays "shoot2", each sticky symbol plays
 * "shooted" one after another through Set_P2P3Shooted, the sticky layer runs TransWildAni, and
 * NEXT_SPIN_IS_RESPIN is raised. p2p3_sticky is shared by the closures and Set_P2P3Shooted, so it
 * is set before any of them is scheduled.
 */
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class CheckNextRespinAction_WantedWild : CheckNextRespinAction
    {
        /// <summary>
        /// Wait in seconds between the WILD2 shots and the first hit. It is set to 1.0 just before
        /// it is used.
        /// </summary>
        private float w1_delay;
        private float p1_delay;

        /// <summary>
        /// The symbols returned by makeSymbolsSticky. Set_P2P3Shooted reads them by index, and
        /// their count sets how long the hit stagger waits.
        /// </summary>
        private Symbol[] p2p3_sticky;
        protected override void onEnter()
        {
            var model = dataBox.getData<SlotModel_WantedWild>();
            var ui = dataBox.getData<SlotUI_WantedWild>();
            var sslay = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WantedWild;
            
            // A null result and a zero respin count both end the action at once. Only a positive
            // nRespinCount starts the sequence.
            SingleSpinResultInfo info = model.spinResultMan.getNextSpin();
            
            if (info != null)
            {
                if (info.nRespinCount > 0)
                {
                    p2p3_sticky = sslay.makeSymbolsSticky(new int[] {SymbolDefine.PIC2, SymbolDefine.PIC3});

                    // The WILD2 cells are collected now, before the 0.3 s delay starts.
                    SlotCells w2cells = ui.machine.getAllCells(new int[] {SymbolDefine.WILD2 });

                    DOVirtual.DelayedCall(0.3f, () =>
                    {
                        for (int i=0; i<w2cells.Count; i++)
                        {
                            int c= w2cells[i].c, r= w2cells[i].r;
                            var w2 = ui.machine.getSymbol(c, r);

                            if (p2p3_sticky.Length == 1)
                            {
                                w2.Play("shoot2", 1, true);
                            }
                            else if (p2p3_sticky.Length == 2)
                            {
                                w2.Play("shoot2", 1, true);
                            }
                            else if (p2p3_sticky.Length == 3)
                            {
                                w2.Play("shoot2", 1, true);
                            }
                            else if (p2p3_sticky.Length == 4)
                            {
                                w2.Play("shoot2", 1, true);
                            }
                            else if (p2p3_sticky.Length == 5)
                            {
                                w2.Play("shoot2", 1, true);
                            }
                            else if (p2p3_sticky.Length == 6)
                            {
                                w2.Play("shoot2", 1, true);
                            }
                            else if (p2p3_sticky.Length >= 7)
                            {
                                w2.Play("shoot2", 1, true);
                            }

                            // The sound plays once per WILD2 cell, so two wilds fire it twice.
                            SoundManager.PlayFX("shoot");
                        }

                        w1_delay = 1.0f;
                        // For n sticky symbols, hit i starts 0.1*i s after this point. With n = 3
                        // the hits start at 1.0, 1.1 and 1.2 s after the shots.
                        DOVirtual.DelayedCall(w1_delay, () =>
                        {
                            for (int i=0; i<p2p3_sticky.Length; i++)
                            {
                                Set_P2P3Shooted(i);
                            }

                            // The wait of 0.1*n + 0.5 s gives the last hit, which starts at
                            // 0.1*(n-1), 0.6 s to play. With n = 3 the wait is 0.8 s, and after
                            // the further 0.4 s the wild transform starts 2.2 s after the shots.
                            DOVirtual.DelayedCall(0.1f * p2p3_sticky.Length + 0.5f, () =>
                            {
                                DOVirtual.DelayedCall(0.4f, () =>
                                {
                                    sslay.TransWildAni();

                                    SoundManager.PlayFX("arrest");

                                    DOVirtual.DelayedCall(0.1f,()=>{
                                        // This path ends by raising NEXT_SPIN_IS_RESPIN instead of
                                        // calling finish().
                                        triggerEvent(SlotEvent.NEXT_SPIN_IS_RESPIN);
                                    });
                                });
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

        /// <summary>
        /// Schedules the "shooted" clip of sticky symbol i for 0.1*i s later, so the hits land one
        /// after another. The last index plays "lasthit" and the others play "hit". Because i is a
        /// parameter, each closure keeps its own index.
        /// </summary>
        void Set_P2P3Shooted(int i)
        {
            DOVirtual.DelayedCall(0.1f * i , () => {

                p2p3_sticky[i].Play("shooted", 1, true);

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
