/*
 * When a spin without a jackpot completes, copies wilds between the two machines along row 1
 * before handing over to the base completion. A WILD1 or WILD2 at row 1 of a reel on one machine
 * may face a non-wild or no symbol at the same spot on the other. In that case the
 * Slotback_Change_TripleWild down or up animation starts, and 2.5 s later a sticky copy of that
 * wild appears on the other machine's sticky layer. If a symbol is being covered, it plays "out"
 * at 1 s. If anything was copied, the wild effect is reset at 2.5 s and the base onEnter runs at 3
 * s. Otherwise, and on any jackpot spin, the base onEnter runs at once.
 */
using UnityEngine;

using galdetra.Slot;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    public class SpinCompleteAction_TripleWild : SpinCompleteAction
    {
        public SpinCompleteAction_TripleWild()
        {

        }

        protected override void onEnter()
        {
            SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
            SlotModel_TripleWild model = dataBox.getData<SlotModel_TripleWild>();

            // Set by a copy in either direction; it decides between the delayed and the immediate
            // base completion.
            bool bChange = false;

            SlotMachine machine = ui.machine;
            SeMachine_TripleWild semachine = ui.semachine;

            StickySymbolLayer layer = ui.machine.stickySymbolLayer;
            StickySymbolLayer layer2 = ui.semachine.stickySymbolLayer;

            // Only JackpotType.NONE spins copy wilds.
            SingleSpinResultInfo_TripleWild _single_result = model.spinResultMan.getCurrentSpin();
            if (_single_result.eJackpotType == JackpotType.NONE)
            {
                // Main-to-second pass, matching reels by index at row 1.
                for (int i = 0; i < machine.reelCount; i++)
                {
                    Symbol _symbol = machine.getSymbol(i, 1);

                    if (_symbol != null)
                    {
                        if (_symbol.symbolData.id == SymbolDefine.WILD1 || _symbol.symbolData.id == SymbolDefine.WILD2)
                        {
                            // If the second machine already shows a wild at this spot, nothing is
                            // copied for this reel.
                            Symbol _dsymbol = semachine.getSymbol(i, 1);
                             
                            if (_dsymbol != null)
                            {
                                if (_dsymbol.symbolData.id != SymbolDefine.WILD1 && _dsymbol.symbolData.id != SymbolDefine.WILD2)
                                {
                                    if (_symbol.symbolData.id == SymbolDefine.WILD1)
                                        ui.slotback_chg.Set_Wild1Down(i);
                                    else if (_symbol.symbolData.id == SymbolDefine.WILD2)
                                        ui.slotback_chg.Set_Wild2Down(i);

                                    // A copy of the loop variable, so each delayed callback keeps
                                    // its own reel index instead of the shared i.
                                    int index = i;

                                    // The covered symbol plays "out" at 1 s, before the sticky
                                    // copy appears at 2.5 s.
                                    DOVirtual.DelayedCall(1f, () =>
                                    {
                                        _dsymbol.Play("out");
                                    });

                                    DOVirtual.DelayedCall(2.5f, () =>
                                    {
                                        layer2.createStickySymbol(index, 1, _symbol.symbolData);
                                    });

                                    bChange = true;
                                }
                            }
                            else
                            {
                                // No symbol on the other machine at this spot, so the copy is made
                                // without an "out" animation.
                                if (_symbol.symbolData.id == SymbolDefine.WILD1)
                                    ui.slotback_chg.Set_Wild1Down(i);
                                else if (_symbol.symbolData.id == SymbolDefine.WILD2)
                                    ui.slotback_chg.Set_Wild2Down(i);

                                int index = i;
                                    
                                DOVirtual.DelayedCall(2.5f, () =>
                                {
                                    layer2.createStickySymbol(index, 1, _symbol.symbolData);
                                });

                                bChange = true;
                            }
                        }
                    }
                }


                // Second-to-main pass, the mirror of the first, using the Up animations and the
                // main machine's sticky layer. A reel where both machines show a wild is skipped
                // by both passes; where only one does, only that pass copies.
                for (int i = 0; i < semachine.reelCount; i++)
                {
                    Symbol _symbol = semachine.getSymbol(i, 1);

                    if (_symbol != null)
                    {
                        if (_symbol.symbolData.id == SymbolDefine.WILD1 || _symbol.symbolData.id == SymbolDefine.WILD2)
                        {
                            Symbol _dsymbol = machine.getSymbol(i, 1);

                            if (_dsymbol != null)
                            {
                                if (_dsymbol.symbolData.id != SymbolDefine.WILD1 && _dsymbol.symbolData.id != SymbolDefine.WILD2)
                                {
                                    if (_symbol.symbolData.id == SymbolDefine.WILD1)
                                        ui.slotback_chg.Set_Wild1Up(i);
                                    else if (_symbol.symbolData.id == SymbolDefine.WILD2)
                                        ui.slotback_chg.Set_Wild2Up(i);

                                    int index = i;

                                    DOVirtual.DelayedCall(1f, () =>
                                    {
                                        _dsymbol.Play("out");
                                    });

                                    DOVirtual.DelayedCall(2.5f, () =>
                                    {
                                        layer.createStickySymbol(index, 1, _symbol.symbolData);
                                    });

                                    bChange = true;
                                }
                            }
                            else
                            {
                                if (_symbol.symbolData.id == SymbolDefine.WILD1)
                                    ui.slotback_chg.Set_Wild1Up(i);
                                else if (_symbol.symbolData.id == SymbolDefine.WILD2)
                                    ui.slotback_chg.Set_Wild2Up(i);

                                int index = i;

                                DOVirtual.DelayedCall(2.5f, () =>
                                {
                                    layer.createStickySymbol(index, 1, _symbol.symbolData);
                                });

                                bChange = true;
                            }
                        }
                    }
                }

                // Timeline when anything was copied: the sound plays now, "out" animations run at
                // 1 s, sticky copies and Init_WildEffect run at 2.5 s, and the base completion
                // runs at 3 s.
                if (bChange)
                {
                    SoundManager.PlayFX("move");

                    DOVirtual.DelayedCall(2.5f, () =>
                    {
                        ui.slotback_chg.Init_WildEffect();
                    });

                    DOVirtual.DelayedCall(3f, () =>
                    {
                        atg();
                    });


                }
                else
                {
                    // Nothing to copy, so the base completion runs immediately.
                    base.onEnter();
                }
            }
            else
            {
                base.onEnter();
            }
        }

        /// <summary>
        /// Runs the base onEnter on behalf of the delayed callback.
        /// </summary>
        private void atg() {
            base.onEnter();
        }
    }

}
