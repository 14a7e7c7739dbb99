/*
 * Runs the sticky-symbol sequence that opens and continues a respin round once the reels stop.
 * After the base completion work, in normal spin mode it pins every WILD1 and PIC1 symbol to the
 * sticky layer. It then plays their animations on chained DOTween delays and calls finish when the
 * last delay expires. This happens when the current result is a respin, or when it is the first
 * result and the next queued result is a respin. The delay fields are written inside the callbacks
 * and read by later callbacks in the same chain.
 */
using System;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class SpinCompleteAction_Medusa : SpinCompleteAction
    {
        /// <summary>
        /// Set to 2 s when the hit animation starts; the final finish delay adds it.
        /// </summary>
        private float w1_delay;

        /// <summary>
        /// 2 s when PIC1 symbols were made sticky or on the nRespinCount == 3 path, otherwise 0; it
        /// decides when finish runs.
        /// </summary>
        private float p1_delay;

        /// <summary>
        /// Its Length picks p1_delay in the finish callbacks.
        /// </summary>
        private Symbol[] p1_sticky;
        private Symbol[] w1_sticky;

        /// <summary>
        /// finish is called later from the delayed callbacks or the plain branches below, not from
        /// here.
        /// </summary>
        protected override void onEnter()
        {
            OnSpinComplete();
        }

        protected override void OnSpinComplete()
        {
            base.OnSpinComplete();

            SlotModel_Medusa slotmodel = dataBox.getData<SlotModel_Medusa>();
            SlotUI_Medusa uinfo = dataBox.getData<SlotUI_Medusa>();

            StickySymbolLayer_Medusa stickily = uinfo.stopMachine.stickySymbolLayer as StickySymbolLayer_Medusa;

            SingleSpinResultInfo_Medusa curspin = slotmodel.spinResultMan.getCurrentSpin();

            if (slotmodel.currentSpinMode == SpinMode.Normal)
            {
                // nRespinCount is the result's index within the packet (see SpinResultMan_Medusa),
                // so 0 means the first result. The sequence starts from here only when the next
                // queued result has a respin count above 0.
                if (curspin.nRespinCount == 0)
                {
                    SingleSpinResultInfo ncur = slotmodel.spinResultMan.getNextSpin();

                    if (ncur != null && ncur.nRespinCount > 0)
                    {
                        SoundManager.PlayFX("w1appear");

                        w1_sticky = stickily.makeSymbolsSticky(new int[] { SymbolDefine.WILD1 });
                        p1_sticky = stickily.makeSymbolsSticky(new int[] { SymbolDefine.PIC1 });

                        stickily.Sort(true);

                        // From here, the hit plays at 2.5 s and the stone-in at 4.5 s. Finish
                        // comes at 8.5 s when any PIC1 was stuck, or at 6.5 s when none was.
                        stickily.SymbolsMedusaRespinEnter();

                        //릴스테이트가 갑자기 먹히는 버그로 인해 딜레이 추가
                        DOVirtual.DelayedCall(2.5f, () =>
                        {
                            //w1 hit
                            stickily.MedusaHitAni();
                            SoundManager.PlayFX("w1hit");

                            // w1_delay is set before the next DelayedCall reads it, so the
                            // stone-in step comes 2 s after the hit.
                            w1_delay = 2f;

                            DOVirtual.DelayedCall(w1_delay, () =>
                             {
                                 // w1 -> spinning
                                 stickily.MedusanormalAni();

                                 // p1 stonein spinning
                                 if (stickily.StoneInAni() > 0)
                                 {
                                     SoundManager.PlayFX("p1snare");
                                 }



                                 //freespin 여부
                                 if (curspin.nRespinCount == 3)
                                 {
                                     // On this path, stone-out plays 2 s after the stone-in and
                                     // finish follows 2 s later, 4 s in total whatever the PIC1
                                     // count.
                                     p1_delay = 2f;

                                     DOVirtual.DelayedCall(p1_delay, () =>
                                     {
                                         // w1, p1 end box
                                         stickily.StoneOutAni();
                                         SoundManager.PlayFX("p1clear");
                                     });
                                     //w1, p1 end box weiting after finish

                                     DOVirtual.DelayedCall(p1_delay + 2f, () =>
                                     {
                                         finish();
                                     });
                                 }
                                 else
                                 {
                                     // Finish waits w1_delay plus p1_delay: 4 s when PIC1 symbols
                                     // were stuck, 2 s when none were.
                                     if (p1_sticky.Length > 0)
                             		 {
                                         p1_delay = 2f;
                                     }
                                     else
                             		 {
                                         p1_delay = 0f;
                                     }

                                     DOVirtual.DelayedCall(p1_delay + w1_delay, () =>
                                     {
                                         finish();
                                     });
                                 }


                             });
                        });
                    }
                    else
                    {
                        // No respin follows the first result, so nothing is made sticky and the
                        // action ends immediately.
                        finish();
                    }
                       
                }
                else if (curspin.nRespinCount > 0)
                {
                    // Same sequence as above, but the hit comes after 1.0 s and the stone-in at
                    // 3.0 s. Finish then lands at 7.0 s with PIC1 stuck or at 5.0 s without. On
                    // the nRespinCount == 3 path, stone-out plays at 5.0 s and finish at 7.0 s.
                    w1_sticky = stickily.makeSymbolsSticky(new int[] { SymbolDefine.WILD1 });
                    p1_sticky = stickily.makeSymbolsSticky(new int[] { SymbolDefine.PIC1 });

                    stickily.Sort(true);

                    stickily.SymbolsMedusaRespinEnter();

                    //릴스테이트가 갑자기 먹히는 버그로 인해 딜레이 추가
                    DOVirtual.DelayedCall(1.0f, () =>
                    {
                        //w1 hit
                        stickily.MedusaHitAni();
                        SoundManager.PlayFX("w1hit");

                        w1_delay = 2f;

                        DOVirtual.DelayedCall(w1_delay, () =>
                        {
                            // w1 -> spinning
                            stickily.MedusanormalAni();

                            // p1 stonein spinning
                            if (stickily.StoneInAni() > 0)
                            {
                                SoundManager.PlayFX("p1snare");
                            }



                            //freespin 여부
                            if (curspin.nRespinCount == 3)
                            {
                                p1_delay = 2f;

                                DOVirtual.DelayedCall(p1_delay, () =>
                                {
                                    // w1, p1 end box
                                    stickily.StoneOutAni();
                                    SoundManager.PlayFX("p1clear");
                                });
                                //w1, p1 end box weiting after finish

                                DOVirtual.DelayedCall(p1_delay + 2f, () =>
                                {
                                    finish();
                                });
                            }
                            else
                            {
                                if (p1_sticky.Length > 0)
                                {
                                    p1_delay = 2f;
                                }
                                else
                                {
                                    p1_delay = 0f;
                                }

                                DOVirtual.DelayedCall(p1_delay + w1_delay, () =>
                                {
                                    finish();
                                });
                            }


                        });
                    });
                }
                }
            //하나도 결과에 따른 액션이 없을 경우
            else
            {
                // Free-spin and other non-Normal modes finish without touching the sticky layer.
                finish();
            }
           
        }
    }
}
