/*
 * Adds game-specific effects before the base spin completion runs. In free spins, each sticky
 * wild2 on a multiplier cell takes the spin's freespinCount as its nParam1 and displayed
 * multiplier. Every BONUS1 cell then plays its hit animation. After 0.2 s the gauge gets the
 * spin's bonus count and money, and effects fly from those cells over 1.5 s. base.onEnter runs 0.5
 * s after that, or at once when there is no BONUS1 cell.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using System.Collections.Generic;

namespace galdetra.Slot
{
    public class SpinCompleteAction_WrathOfZeus : SpinCompleteAction
    {
        public SpinCompleteAction_WrathOfZeus()
        {
        }

        protected override void onEnter()
        {
            SlotUI_WrathOfZeus ui = dataBox.getData<SlotUI_WrathOfZeus>();
            SlotModel_WrathOfZeus model = dataBox.getData<SlotModel_WrathOfZeus>();
            
            SingleSpinResultInfo_WrathOfZeus spin = model.spinResultMan.getCurrentSpin();
            StickySymbolLayer_WrathOfZeus stickysymbollayer_WrathOfZeus = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WrathOfZeus;
            // The multiplier update runs only in free-spin mode and is skipped when the spin has
            // no multiplier list.
            if (MachineStatus.bFreeSpinMode && spin.lstMultipliers != null)
            {
                for (int i = 0; i < spin.lstMultipliers.Count; i++)
                {
                    if (stickysymbollayer_WrathOfZeus.existStickySymbol(spin.lstMultipliers[i].nCol, spin.lstMultipliers[i].nRow))
                    {
                        Symbol stickySym = stickysymbollayer_WrathOfZeus.getStickySymbol(spin.lstMultipliers[i].nCol, spin.lstMultipliers[i].nRow);

                        if (stickySym != null)
                        {
                            Symbol_W2_WrathOfZeus wild2 = stickySym.GetComponent<Symbol_W2_WrathOfZeus>();
                            if (wild2 != null)
                            {
                                wild2.symbolData.nParam1 = spin.lstMultipliers[i].freespinCount;
                                // The same count goes into the symbol data and onto the label; for
                                // example, a count of 3 shows as "3".
                                wild2.setMultiplier(spin.lstMultipliers[i].freespinCount.ToString());
                            }
                        }
                    }
                }
            }
            
        // BONUS1 cells are read from ui.machine, not from stopMachine.
        SlotCells cells = ui.machine.getAllCells(SymbolDefine.BONUS1);

            if (cells.Count > 0)
            {
                for (int i = 0; i < cells.Count; i++)
                {
                    Symbol sym = ui.machine.getSymbol(cells[i].c, cells[i].r);

                    if(sym != null)
                    {
                        sym.GetComponent<Symbol_B1_WrathOfZeus>().sethit();
                    }
                }

                DOVirtual.DelayedCall(0.2f, () =>
                {
                   
                    List<Vector2> recipientPos = new List<Vector2>();

                    
                    // Canvas positions are collected only when the 0.2 s callback runs, one centre
                    // per BONUS1 cell.
                    for (int i = 0; i < cells.Count; i++)
                    {
                        Rect symRectInCanvas = ui.machine.getSymbolRectInCanvas(cells[i].c, cells[i].r);
                        recipientPos.Add(symRectInCanvas.center);
                    }
                    
                    ui.slotguage.setCurTreasureCount(spin.bonuscount, spin.bonusmoney);
                    ui.slotguage.flyEffects(recipientPos.ToArray(), 1.5f);
                    
                    // The base continues about 0.7 s after start, while the 1.5 s flight may still
                    // be playing.
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        base.onEnter();
                    });
                });
            }
            else
                base.onEnter();
        }
    }

}
