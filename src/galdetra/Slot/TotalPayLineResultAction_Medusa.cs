/*
 * Adds free-spin handling to the pay-line win display. In free-spin mode every PIC1 cell on the
 * machine is switched to its wild look. Winning PIC1 cells are taken out of the cell list and play
 * wildhit instead, so only the remaining cells get the base effect. In other modes the cells pass
 * straight through.
 */
using System.Collections.Generic;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_Medusa : TotalPayLineResultAction
    {
        public TotalPayLineResultAction_Medusa(float fDuration) : base(fDuration)
        {
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
            if (this.m_model.currentSpinMode == SpinMode.Freespin)
            {

                // transwild goes to all PIC1 cells, winners or not, with bKeepVisibleOnFinish set
                // to true.
                SlotCells changecells = this.m_machine.getAllCells(new int[] {SymbolDefine.PIC1});

                for (int i=0; i< changecells.Count; i++)
                {
                    int nReel = changecells[i].c;
                    int nStop = changecells[i].r;
                    Symbol symbol = this.m_machine.getSymbol(changecells[i].c, changecells[i].r);

                    symbol.Play("transwild", 0, true, null, 0);
                }

                SlotCells hitcells = new SlotCells();
                
                for (int i = 0; i < cells.Count; i++)
                {
                    int nReel = cells[i].c;
                    int nStop = cells[i].r;

                    if(this.m_machine.getSymbol(cells[i].c, cells[i].r).symbolData.id == SymbolDefine.PIC1)
                    {
                        hitcells.Add(cells[i].c, cells[i].r, false);
                    }
                }       

                for (int i=0; i < hitcells.Count; i++)
                {
                    for(int j=0; j<cells.Count; j++)
                    {
                        if(hitcells[i].c == cells[j].c && hitcells[i].r == cells[j].r)
                        {
                            cells.Remove(cells[j]);

                        }
                    }

                    Symbol symbol = this.m_machine.getSymbol(hitcells[i].c, hitcells[i].r);
                    // The loop count is m_fDuration cut to an int, so 2.0 gives 2 and 2.9 also
                    // gives 2.
                    int rep = (int) m_fDuration;
                    symbol.Play("wildhit", rep, false, null, 0);
                }
            }
            

            // In free-spin mode, cells has lost its PIC1 entries by this point.
            base.playSymbolEffect(cells);
        }
    }
}
