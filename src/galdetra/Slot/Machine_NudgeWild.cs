/*
 * Holds back the end of a spin while reels nudge WILD1 into place. onCallbackSpinEnd asks the
 * spin's reel data how far each reel must nudge, given the stop positions and the visible count.
 * If no reel needs a nudge, the spin ends at once. Otherwise each nudging reel gets its own timed
 * callback, run one after another, that moves it, plays "nmove" and starts its symbols' animation
 * through SetNudgeAni. The base end-of-spin follows half a second after the last reel.
 */
using UnityEngine;
using System;
using SlotFramework;

namespace galdetra.Slot
{
    using DG.Tweening;

    public class Machine_NudgeWild : StoppableMachine
    {
        protected override void onCallbackSpinEnd()
        {
            int nreelNudgeCountAll = 0;//넛지 나옴
            // Sized for five reels, matching the count given to initMachine, so m_nReelCount must
            // not exceed 5; each entry is a signed count whose sign sets the nudge direction.
            int[] nreelNudgeCount = new int[5];//어디 릴이 넛지 나옴
            for (int i = 0; i < m_nReelCount; ++i)
            {
                nreelNudgeCount[i] = m_reelsDataForSpin.nudgeCount(i, SymbolDefine.WILD1, m_stopPosForSpin, m_nVerticalSymbolShowCnt);
                // Absolute values are summed so that nudges in opposite directions don't cancel
                // out to zero.
                nreelNudgeCountAll += Math.Abs(nreelNudgeCount[i]);
            }

            if (nreelNudgeCountAll != 0)
            {
                // act is the start time of the next reel's nudge; it grows by 1.2 s after a
                // two-step reel and by 0.6 s after any other.
                float act = 0;
                float nctime = 0;
                for (int i = 0; i < m_nReelCount; ++i)
                {
                    if(nreelNudgeCount[i] != 0)
                    {
                        // Copies i because the lambda would otherwise read the shared loop
                        // variable when it runs, not this iteration's value.
                        int reelindex = i;
                        DOVirtual.DelayedCall(
                        act,
                        () =>
                        {
                            // A two-step nudge is split into two single steps of the same sign,
                            // 0.6 s apart, each with its own sound.
                            if(Math.Abs(nreelNudgeCount[reelindex]) == 2)
                            {
                                int cnt = 0;
                                if(nreelNudgeCount[reelindex] > 0)
                                {
                                    cnt = 1;
                                }
                                else
                                {
                                    cnt = -1;
                                }

                                getReel(reelindex).nudgeSpin(cnt);
                                SoundManager.PlayFX("nmove");
                                DOVirtual.DelayedCall(0.6f,
                                () =>
                              {
                                  getReel(reelindex).nudgeSpin(cnt);
                                        SoundManager.PlayFX("nmove");
                                  
                              }
                              , false);
                            }
                            else
                            {
                                getReel(reelindex).nudgeSpin(nreelNudgeCount[reelindex]);
                                SoundManager.PlayFX("nmove");
                            }
                            SetNudgeAni(reelindex, nreelNudgeCount[reelindex],0);
                        }
                        , false);

                        if(Math.Abs(nreelNudgeCount[i]) == 2)
                        {
                            nctime = 1.2f;
                        }
                        else
                        {
                            nctime = 0.6f;
                        }
                        act += nctime;

                    }
                }
                // Example: counts {0, 2, 0, -1, 0} start reel 1 at 0 s (steps at 0 and 0.6 s) and
                // reel 3 at 1.2 s, and call the base at 1.8 + 0.5 = 2.3 s.
                DOVirtual.DelayedCall(
                    act + 0.5f,
                    base.onCallbackSpinEnd,
                    false);
            }
            else
            {
                base.onCallbackSpinEnd();
            }


        }

        /// <summary>
        /// Picks three consecutive symbols by offsets chosen from the count: 2 uses -2..0, 1 uses
        /// -1..1, -1 uses 1..3 and -2 uses 2..4. Positive counts play "down" and all others play
        /// "up". Any other count finds no symbols, and null symbols are skipped.
        /// </summary>
        private void SetNudgeAni(int reel, int type, float time)
        {
            Symbol nudgingsymbol1 = null;
            Symbol nudgingsymbol2 = null;
            Symbol nudgingsymbol3 = null;
            if (type == 2)
            {
                nudgingsymbol1 = getReel(reel).getSymbol(-2);
                nudgingsymbol2 = getReel(reel).getSymbol(-1);
                nudgingsymbol3 = getReel(reel).getSymbol(0);
            }
            else if (type == -2)
            {
                nudgingsymbol1 = getReel(reel).getSymbol(2);
                nudgingsymbol2 = getReel(reel).getSymbol(3);
                nudgingsymbol3 = getReel(reel).getSymbol(4);
            }
            else if (type == 1)
            {
                nudgingsymbol1 = getReel(reel).getSymbol(-1);
                nudgingsymbol2 = getReel(reel).getSymbol(0);
                nudgingsymbol3 = getReel(reel).getSymbol(1);
            }
            else if (type == -1)
            {
                nudgingsymbol1 = getReel(reel).getSymbol(1);
                nudgingsymbol2 = getReel(reel).getSymbol(2);
                nudgingsymbol3 = getReel(reel).getSymbol(3);
            }

            if (type > 0)
            {
                if (nudgingsymbol1 != null)
                {
                    nudgingsymbol1.Play("down");
                }
                if (nudgingsymbol2 != null)
                {
                    nudgingsymbol2.Play("down");
                }
                if (nudgingsymbol3 != null)
                {
                    nudgingsymbol3.Play("down");
                }
            }
            else
            {
                if (nudgingsymbol1 != null)
                {
                    nudgingsymbol1.Play("up");
                }
                if (nudgingsymbol2 != null)
                {
                    nudgingsymbol2.Play("up");
                }
                if (nudgingsymbol3 != null)
                {
                    nudgingsymbol3.Play("up");
                }
            }
        }
    }
}
