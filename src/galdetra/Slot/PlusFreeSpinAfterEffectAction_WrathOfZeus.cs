/*
 * Plays the effect after extra free spins are won during free spins. When the current spin reports
 * extra spins, it repeats the entry sequence. Qualifying cells animate out, then at 1.2 s they
 * trigger and the close panel shows. At 5 s new wild2 symbols are placed and the action finishes;
 * otherwise it finishes at once. Unlike the mode entry action, each step checks the sticky layer
 * first. A cell that already holds a wild2 animates that wild instead of the scatter under it and
 * does not get a second one.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class PlusFreeSpinAfterEffectAction_WrathOfZeus : galdetra.LanleRex.JMAction
    {
        private SlotUI_WrathOfZeus ui;
        private SlotModel_WrathOfZeus model;
        private StickySymbolLayer_WrathOfZeus stickysymbollayer_WrathOfZeus;

        public PlusFreeSpinAfterEffectAction_WrathOfZeus()
        {
        }

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_WrathOfZeus>();
            model = dataBox.getData<SlotModel_WrathOfZeus>();
            stickysymbollayer_WrathOfZeus = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WrathOfZeus;

            // Zero or a negative count both take the else branch and finish without any effect.
            if (plusExtraSpinCnt() > 0)
                {
                    ScatterEffect();
                    DOVirtual.DelayedCall(1.2f, () =>
                    {
                        ScattertoWild();
                        ui.slotbackChange.Set_Close(true);
                    });
                    // finish is held until the 5 s step, so the next action starts only after the
                    // new wild2 symbols exist.
                    DOVirtual.DelayedCall(5, () =>
                    {
                        Create_Wild2();
                        finish();
                    });
                }
                else
                    finish();
        }

        /// <summary>
        /// Reads how many extra spins the current spin awarded.
        /// </summary>
        int plusExtraSpinCnt()
        {
            SingleSpinResultInfo_WrathOfZeus info = model.spinResultMan.getCurrentSpin();
            return info.nExtraSpinAcquireCount;
        }

        void ScatterEffect()
        {
            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int _r = r;
                    int _c = c;
                    bool _bonus = CheckBonusSymbol(_c, _r);
                    Symbol sym = ui.stopMachine.getSymbol(_c, _r);

                    if (sym != null && _bonus)
                    {
                        // The sticky check comes before the symbol id check. A cell covered by a
                        // wild2 from an earlier spin gets setout2 on that wild, whatever symbol
                        // lies under it. The reel symbol must still be non-null for either branch.
                        if (stickysymbollayer_WrathOfZeus.existStickySymbol(_c, _r))
                        {
                            Symbol stickySym = stickysymbollayer_WrathOfZeus.getStickySymbol(_c, _r);
                            Symbol_W2_WrathOfZeus wild2 = stickySym.GetComponent<Symbol_W2_WrathOfZeus>();

                                if (wild2 != null)
                                {
                                    wild2.setout2();
                                SoundManager.PlayFX("zeus", false, false);
                            }
                        }
                        else if (sym.symbolData.id == SymbolDefine.SCATTER1 || sym.symbolData.id == SymbolDefine.SCATTER2)
                        {
                                if (sym.symbolData.id == SymbolDefine.SCATTER1)
                                {
                                    Symbol_S1_WrathOfZeus temp = sym.GetComponent<Symbol_S1_WrathOfZeus>();

                                    if (temp != null)
                                    {
                                        temp.setout();
                                    SoundManager.PlayFX("zeus", false, false);
                                }
                                }
                                else
                                {
                                    Symbol_S2_WrathOfZeus temp = sym.GetComponent<Symbol_S2_WrathOfZeus>();

                                    if (temp != null)
                                    {
                                        temp.setout();
                                    SoundManager.PlayFX("zeus", false, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sticky wild2 cells use settrigger, while uncovered SCATTER2 cells use settrigger2.
        /// Uncovered SCATTER1 cells are not triggered. Each triggered cell plays one of two wild
        /// sounds chosen by drawWithChance(50).
        /// </summary>
        void ScattertoWild()
        {
            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int _r = r;
                    int _c = c;
                    bool _bonus = CheckBonusSymbol(_c, _r);
                    Symbol sym = ui.stopMachine.getSymbol(_c, _r);

                    if (sym != null && _bonus)
                    {
                        if (stickysymbollayer_WrathOfZeus.existStickySymbol(_c, _r))
                        {
                            Symbol stickySym = stickysymbollayer_WrathOfZeus.getStickySymbol(_c, _r);
                            Symbol_W2_WrathOfZeus wild2 = stickySym.GetComponent<Symbol_W2_WrathOfZeus>();

                                if (wild2 != null)
                                {
                                wild2.settrigger();
                                if (RandomUtil.drawWithChance(50))
                                {
                                    SoundManager.PlayFX("wild");
                                }
                                else
                                {
                                    SoundManager.PlayFX("wild2");
                                }
                            }
                        }
                        else if (sym.symbolData.id == SymbolDefine.SCATTER2)
                        {
                            Symbol_S2_WrathOfZeus temp = sym.GetComponent<Symbol_S2_WrathOfZeus>();

                            if (temp != null)
                            {
                                temp.settrigger2();
                                if (RandomUtil.drawWithChance(50))
                                {
                                    SoundManager.PlayFX("wild");
                                }
                                else
                                {
                                    SoundManager.PlayFX("wild2");
                                }
                            }
                        }
                    }
                }
            }
        }

        void Create_Wild2()
        {
            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int _r = r;
                    int _c = c;
                    bool _bonus = CheckBonusSymbol(_c, _r);
                    Symbol sym = ui.stopMachine.getSymbol(_c, _r);

                    // The existStickySymbol guard keeps a covered cell from getting a second
                    // wild2. Example: multiplier cells (1,0) and (3,2) both show SCATTER2, and
                    // (1,0) already has a wild2. Only (3,2) gets SetWild2.
                    if (sym != null && _bonus && !stickysymbollayer_WrathOfZeus.existStickySymbol(_c, _r))
                    {
                        if (sym.symbolData.id == SymbolDefine.SCATTER2)
                        {
                            stickysymbollayer_WrathOfZeus.SetWild2(_c, _r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same linear multiplier-cell search as the other actions. It returns false when the list
        /// is empty.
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
