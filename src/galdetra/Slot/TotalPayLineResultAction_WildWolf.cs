/*
 * Filters the cells shown by the all-lines payline effect. In free spins always, and in normal
 * spins when exactly four rows of column 2 hold WILD1, cells in column 2 and cells holding PIC1 to
 * PIC4 are removed from the passed cells before the base effect plays them.
 */
namespace galdetra.Slot
{
    public class TotalPayLineResultAction_WildWolf : TotalPayLineResultAction
    {
        public TotalPayLineResultAction_WildWolf(float fDuration) : base(fDuration) { }


        protected override void playSymbolEffect(SlotFramework.SlotCells cells)
        {
            bool bsortcon=false;

            // Free spin mode turns filtering on regardless of the board.
            if(m_model.currentSpinMode == SpinMode.Freespin)
            {
                var model = m_model as SlotModel_WildWolf;
                if (model != null)
                {
                    var lastResult  = model.spinResultMan.getCurrentSpin();
                    var ui = dataBox.getData<SlotUI_WildWolf>();
                }

                bsortcon=true;
            }
            else if(m_model.currentSpinMode == SpinMode.Normal)
            {
                // Counts WILD1 over slotRowCount rows of column 2: WILD1 in four rows gives a
                // count of 4 and filtering applies, while three leave the cells untouched.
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

            if(bsortcon)
            {
                // Matches are gathered in tmp_cells before any removal takes place.
                SlotFramework.SlotCells tmp_cells = new SlotFramework.SlotCells();

                for (int j = 0; j < cells.Count; j++)
                {
                    int c = cells[j].c;
                    int r = cells[j].r;

                    // Column 2 cells are taken without checking their symbol.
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

                // Removal acts on the cells argument itself.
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

            // Modes other than Normal and Freespin reach here with the cells unchanged.
            base.playSymbolEffect(cells);
        }
    }
}
