/*
 * Plays the lead-in before extra free spins are added. With no extra spins it finishes at once.
 * Otherwise BackToZeus first sends every sticky wild2 on a multiplier cell out. If at least one
 * went out, one "zeus" sound plays and the next step waits 1 s. ScatterEffect then triggers
 * qualifying cells one second apart and schedules finish one second after the stagger ends.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class PlusFreeSpinBeforeEffectAction_WrathOfZeus : galdetra.LanleRex.JMAction
    {
        private SlotUI_WrathOfZeus ui;
        private SlotModel_WrathOfZeus model;
        private StickySymbolLayer_WrathOfZeus stickysymbollayer_WrathOfZeus;

        public PlusFreeSpinBeforeEffectAction_WrathOfZeus()
        {
        }

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_WrathOfZeus>();
            model = dataBox.getData<SlotModel_WrathOfZeus>();
            stickysymbollayer_WrathOfZeus = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WrathOfZeus;
            // time stays 0 when no wild2 went out, so ScatterEffect is scheduled with no wait.
            float time = 0;
            if (plusExtraSpinCnt() > 0)
                {
                    if (BackToZeus() > 0)
                    {
                    SoundManager.PlayFX("zeus");
                        time = 1;
                    }
                    DOVirtual.DelayedCall(time, () =>
                    {
                        ScatterEffect();
                    });
                }
                else
                finish();
        }

        int plusExtraSpinCnt()
        {
            SingleSpinResultInfo_WrathOfZeus info = model.spinResultMan.getCurrentSpin();
            return info.nExtraSpinAcquireCount;
        }

        /// <summary>
        /// Counts the wild2 components it sends out. The caller uses the count only to test for
        /// zero, so one sound plays whether one wild or several went out.
        /// </summary>
        int BackToZeus()
        {
            int zeus_cnt = 0;
            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int _r = r;
                    int _c = c;
                    bool _bonus = CheckBonusSymbol(_c, _r);

                    if (_bonus && stickysymbollayer_WrathOfZeus.existStickySymbol(_c, _r))
                    {
                        Symbol stickySym = stickysymbollayer_WrathOfZeus.getStickySymbol(_c, _r);
                        Symbol_W2_WrathOfZeus wild2 = stickySym.GetComponent<Symbol_W2_WrathOfZeus>();

                            if (wild2 != null)
                            {
                                wild2.setout();
                                zeus_cnt++;
                            }
                    }
                }
            }
            return zeus_cnt;
        }

        /// <summary>
        /// cnt grows by one per qualifying cell and sets that cell's delay. With three cells the
        /// triggers fire at 0, 1 and 2 s and finish runs at 3 + 1 = 4 s. With none, finish runs at
        /// 1 s.
        /// </summary>
        void ScatterEffect()
        {
            int cnt = 0;
            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int _r = r;
                    // Per-iteration copies are needed because the lambda below captures them. A
                    // for loop's c and r are single shared variables, so capturing them directly
                    // would leave every callback with the final values.
                    int _c = c;
                    bool _bonus = CheckBonusSymbol(_c, _r);
                    Symbol sym = ui.stopMachine.getSymbol(_c, _r);

                    if (sym != null && _bonus)
                    {

                        DOVirtual.DelayedCall(1 * cnt, () =>
                        {
                            // The sticky check runs when the callback fires, not when it is
                            // scheduled.
                            if (stickysymbollayer_WrathOfZeus.existStickySymbol(_c, _r))
                            {
                                Symbol stickySym = stickysymbollayer_WrathOfZeus.getStickySymbol(_c, _r);
                                Symbol_W2_WrathOfZeus wild2 = stickySym.GetComponent<Symbol_W2_WrathOfZeus>();

                                    if (wild2 != null)
                                    {
                                    // Sticky wild2 cells use settrigger2, while scatter cells use
                                    // settrigger. Every triggered cell plays "free".
                                    wild2.settrigger2();
                                    SoundManager.PlayFX("free");
                                }
                            }
                            else if (sym.symbolData.id == SymbolDefine.SCATTER1 || sym.symbolData.id == SymbolDefine.SCATTER2)
                            {
                                    if (sym.symbolData.id == SymbolDefine.SCATTER1)
                                    {
                                        Symbol_S1_WrathOfZeus temp = sym.GetComponent<Symbol_S1_WrathOfZeus>();

                                        if (temp != null)
                                        {
                                            temp.settrigger();
                                        SoundManager.PlayFX("free");
                                    }
                                    }
                                    else
                                    {
                                        Symbol_S2_WrathOfZeus temp = sym.GetComponent<Symbol_S2_WrathOfZeus>();

                                        if (temp != null)
                                        {
                                            temp.settrigger();
                                        SoundManager.PlayFX("free");
                                    }
                                }
                            }
                        });

                        cnt++;
                    }
                }
            }
            // 1 * cnt is the delay after the last staggered cell plus one step, so the last
            // trigger's effect has time before the action ends.
            DOVirtual.DelayedCall(1 * cnt + 1, () =>
            {
                finish();
            });
        }

        /// <summary>
        /// Returns true on the first multiplier entry matching the column and row, or false
        /// otherwise.
        /// </summary>
        bool CheckBonusSymbol(int c, int r)
        {
            SingleSpinResultInfo_WrathOfZeus info = model.spinResultMan.getCurrentSpin();

            for (int j = 0; j < info.lstMultipliers.Count; j++)
            {
                if (info.lstMultipliers[j].nCol == c && info.lstMultipliers[j].nRow == r)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
