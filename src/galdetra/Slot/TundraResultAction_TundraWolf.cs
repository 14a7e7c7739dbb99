/*
 * Plays this game's hit animations on winning PIC1 and wild cells before the payline result is
 * shown, and holds the state until they are done. The total payline is read first; when it is
 * missing or has no cells, the action finishes at once. Otherwise matching PIC1 cells play "hit"
 * right away, matching wild cells play it after the PIC1 delay, and finish is scheduled after both
 * delays. A cell with a sticky symbol is animated on the sticky layer; any other cell is animated
 * on the machine's own symbol.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;
    using galdetra.LanleRex;
    using DG.Tweening;

    public class TundraResultAction_TundraWolf : TotalPayLineResultAction
    {
        protected override void onEnter()
        {
            m_model = this.dataBox.getData<SlotModel>();
            var ui = this.dataBox.getData<SlotUI>();
            m_machine = ui.machine;
            this.getTotalPayNumber();
            // Leftover symbol animations are stopped so that only this action's hits play.
            m_machine.stopAllSymbolAni();

            PayLineWinInfo totalPayLine = this.getTotalPayline();
            if (totalPayLine != null)
            {
                if (totalPayLine.slotCells.Count > 0)
                {
                    SlotCells p1cells = m_machine.getAllCells(SymbolDefine.PIC1);
                    SlotCells w1cells = m_machine.getAllCells(SymbolDefine.WILD1, SymbolDefine.WILD2, SymbolDefine.WILD3);

                    // Each delay is 3 seconds when its symbol group is on the pay line and 0
                    // otherwise. Example: if PIC1 and a wild both win, the wilds start at 3 s and
                    // finish runs at 6 s. If only wilds win, they start at once and finish runs at
                    // 3 s. If neither wins, finish is scheduled with zero delay.
                    float p1 = 0, w1 = 0;

                    if(isSetTime(totalPayLine, SymbolDefine.PIC1))
                    {
                        p1 = 3f;
                    }

                    if (isSetTime(totalPayLine, SymbolDefine.WILD1, SymbolDefine.WILD2, SymbolDefine.WILD3))
                    {
                        w1 = 3f;
                    }

                    if (p1cells.Count > 0)
                    {
                        for (int i = 0; i < p1cells.Count; i++)
                        {
                            int c = p1cells[i].c;
                            int r = p1cells[i].r;

                            // Looks for this PIC1 cell among the pay line cells; break ends the
                            // search after the first animation, so each cell is played at most
                            // once.
                            for (int cellIdx = 0; cellIdx < totalPayLine.slotCells.Count; cellIdx++)
                            {
                                int total_c = totalPayLine.slotCells[cellIdx].c;
                                int total_r = totalPayLine.slotCells[cellIdx].r;

                                if (total_c == c && total_r == r)
                                {
                                    if (m_machine.stickySymbolLayer.existStickySymbol(c, r) == true)
                                    {
                                        m_machine.stickySymbolLayer.playSymbolAni(c, r, "hit");
                                        SoundManager.PlayFX("p1hit");
                                        break;
                                    }
                                    else
                                    {
                                        // Falls back to the machine's symbol and skips the cell if
                                        // there is none.
                                        var symbol = m_machine.getSymbol(c, r);
                                        if (symbol != null)
                                        {
                                            symbol.Play("hit");
                                            SoundManager.PlayFX("p1hit");
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (w1cells.Count > 0)
                    {
                        // The wild hits wait for p1 so they play after the PIC1 hits; true makes
                        // the delay ignore Time.timeScale.
                        DOVirtual.DelayedCall(p1, () =>
                        {                            
                            // Uses the same cell matching as the PIC1 pass, with the "whit" sound.
                            for (int i = 0; i < w1cells.Count; i++)
                            {
                                int c = w1cells[i].c;
                                int r = w1cells[i].r;

                                for (int cellIdx = 0; cellIdx < totalPayLine.slotCells.Count; cellIdx++)
                                {
                                    int total_c = totalPayLine.slotCells[cellIdx].c;
                                    int total_r = totalPayLine.slotCells[cellIdx].r;

                                    if (total_c == c && total_r == r)
                                    {
                                        if (m_machine.stickySymbolLayer.existStickySymbol(c, r) == true)
                                        {
                                            m_machine.stickySymbolLayer.playSymbolAni(c, r, "hit");
                                            SoundManager.PlayFX("whit");
                                            break;
                                        }
                                        else
                                        {
                                            var symbol = m_machine.getSymbol(c, r);
                                            if (symbol != null)
                                            {
                                                symbol.Play("hit");
                                                SoundManager.PlayFX("whit");
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }, true);
                    }

                    // finish runs only after both animation phases, which keeps the FSM in
                    // HITEFFECT until then.
                    DOVirtual.DelayedCall(p1 + w1, () =>
                     {
                         finish();
                     }, true);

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
        /// Returns true when any cell holding one of the given ids is also a pay line cell and the
        /// machine has a symbol object there.
        /// </summary>
        bool isSetTime(PayLineWinInfo paylineinfo, params int[] id)
        {
            SlotCells symbollist = m_machine.getAllCells(id);

            if (symbollist.Count > 0)
            {
                for(int i = 0; i < symbollist.Count; i++)
                {
                    int c = symbollist[i].c;
                    int r = symbollist[i].r;

                    for (int j = 0; j < paylineinfo.slotCells.Count; j++)
                    {
                        int _c = paylineinfo.slotCells[j].c;
                        int _r = paylineinfo.slotCells[j].r;

                        if (c == _c && _r == r)
                        {
                            var symbol = m_machine.getSymbol(c, r);

                            if (symbol != null)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }
    }
}
