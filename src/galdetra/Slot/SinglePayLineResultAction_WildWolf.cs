/*
 * Narrows which winning cells play the single-line payline effect. In free spins, or in normal
 * spins when exactly four rows of column 2 hold WILD1, cells in column 2 and cells holding PIC1 to
 * PIC4 are removed before the base effect runs.
 */
namespace galdetra.Slot
{
    public class SinglePayLineResultAction_WildWolf : SinglePayLineResultAction
    {
        public SinglePayLineResultAction_WildWolf(float fDuration) : base(fDuration) { }

        protected override void playSymbolEffect(SlotFramework.SlotCells cells)
        {
            bool bsortcon=false;

            if(m_model.currentSpinMode == SpinMode.Freespin)
            {
                bsortcon=true;
            }
            else if(m_model.currentSpinMode == SpinMode.Normal)
            {
                // If column 2 shows WILD1 in four rows, the count is 4 and filtering turns on;
                // three wilds leave the cells untouched.
                int totalre_wildcount=0;
                for(int i=0; i<m_model.slotRowCount; i++)
                {
                    Symbol symbol = m_machine.getSymbol(2,i);
                    if(symbol.symbolData.id==SlotFramework.SymbolDefine.WILD1)totalre_wildcount++;
                }

                 if(totalre_wildcount==4)
                 {
                    bsortcon=true;
                 }
            }

            // Matching cells are gathered in tmp_cells first and removed in a second pass. The
            // removal acts on the cells argument itself.
            if(bsortcon)
            {
                SlotFramework.SlotCells tmp_cells = new SlotFramework.SlotCells();

                for (int j = 0; j < cells.Count; j++)
                {
                    int c = cells[j].c;
                    int r = cells[j].r;

                    // Column 2 cells are marked for removal without checking their symbol.
                    if(c==2)
                    {
                        tmp_cells.Add(cells[j].c, cells[j].r);
                        continue;
                    }

                    Symbol symbol = m_machine.getSymbol(c,r);
                    if(symbol.symbolData.id == SlotFramework.SymbolDefine.PIC1 ||
                    symbol.symbolData.id == SlotFramework.SymbolDefine.PIC2 ||
                    symbol.symbolData.id == SlotFramework.SymbolDefine.PIC3 ||
                    symbol.symbolData.id == SlotFramework.SymbolDefine.PIC4)
                    {
                        tmp_cells.Add(cells[j].c, cells[j].r);
                    }
                }

                for(int i=0; i<tmp_cells.Count; i++)
                {
                    for (int j = 0; j < cells.Count; j++)
                    {
                        if(tmp_cells[i].c==cells[j].c && tmp_cells[i].r==cells[j].r)
                        {
                            cells.Remove(cells[j]);
                        }
                    }
                }
            }

            // Spin modes other than Normal and Freespin reach here with the cells unchanged.
            base.playSymbolEffect(cells);
        }
    }
}
