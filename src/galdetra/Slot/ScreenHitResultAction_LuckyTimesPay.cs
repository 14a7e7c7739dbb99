/*
 * Plays LuckyTimesPay screen-hit effects for the special symbols in the current spin result.
 * getPlayScreenHitSymbols gathers their cells. playSymbolEffect switches on the hit background,
 * grays the reel backs, shows the payline and lights each column's hit marker before running the
 * base symbol effect.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_LuckyTimesPay : ScreenHitResultAction
    {

        public ScreenHitResultAction_LuckyTimesPay(float fDuration) : base(fDuration)
        {

        }

        protected override void playSymbolEffect(SlotCells cells)
        {
            SlotUI_LuckyTimesPay ui = dataBox.getData<SlotUI_LuckyTimesPay>();

           
            // An empty cell set leaves the background alone, but the base effect still runs.
            if (cells.Count > 0)
            {

                ui.m_slotback_chg.Set_Hit_Back(true);
                ui.m_slotback_chg.Set_Hit_Reelback();
                ui.m_slotback_chg.Set_PayLine(true);
            }
            


            for (int i = 0; i < cells.Count; ++i)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                // Only the column is used and the row is ignored. Set_Hit_Reel lights markers only
                // for columns 0 to 2, and several cells in one column just switch the same marker
                // on.
                ui.m_slotback_chg.Set_Hit_Reel(c);
            }

            base.playSymbolEffect(cells);
        }


        protected override SlotCells getPlayScreenHitSymbols()
        {
            SingleSpinResultInfo curResult = m_model.spinResultMan.getCurrentSpin();

            // Returns null if there is no current spin or it has no special symbol entries.
            // Otherwise every cell of every entry is added in list order.
            if (curResult == null)
                return null;

            System.Collections.Generic.List<_SpecialSymbolInfo> lstSpecialSymbolInfo = curResult.payLineResult.lstSpecialSymbolInfo;
            if (lstSpecialSymbolInfo != null && lstSpecialSymbolInfo.Count > 0)
            {
                SlotCells slotCells = new SlotCells();

                for (int i = 0; i < lstSpecialSymbolInfo.Count; ++i)
                {
                    for (int j = 0; j < lstSpecialSymbolInfo[i].lstCells.Count; j++)
                    {
                        int c = lstSpecialSymbolInfo[i].lstCells[j].nCol;
                        int r = lstSpecialSymbolInfo[i].lstCells[j].nRow;
                        slotCells.Add(lstSpecialSymbolInfo[i].lstCells[j].nCol, lstSpecialSymbolInfo[i].lstCells[j].nRow, false);
                    }                 
                }

                return slotCells;

            }

            return null;
        }
    }
}
