/*
 * Screen hit step for this game. onEnter finishes at once with no animation. The duration is fixed
 * at 2 s whatever value the constructor receives. getPlayScreenHitSymbols gathers every cell of
 * every special-symbol entry in the current spin's pay-line result.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using System.Collections.Generic;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_WrathOfZeus : ScreenHitResultAction
    {
        public ScreenHitResultAction_WrathOfZeus(float fDuration) : base(fDuration) {

            // Overwrites whatever duration the base stored from fDuration.
            m_fDuration = 2f;
        }

        protected override void onEnter()
        {
            finish();
        }

        /// <summary>
        /// Returns null when there is no current spin or no special-symbol entries. Otherwise every
        /// listed cell goes to Add in list order; for example, entries with 3 and 2 cells give five
        /// Add calls.
        /// </summary>
        protected override SlotCells getPlayScreenHitSymbols()
        {
            SingleSpinResultInfo info = m_model.spinResultMan.getCurrentSpin();

            if (info == null)
            {
                return null;
            }

            List<_SpecialSymbolInfo> lstSS = info.payLineResult.lstSpecialSymbolInfo;
            if (lstSS != null && lstSS.Count > 0)
            {
                SlotCells cells = new SlotCells();
                for (int i = 0; i < lstSS.Count; i++)
                {
                    for (int j = 0; j < lstSS[i].lstCells.Count; j++)
                    {
                        int _c = lstSS[i].lstCells[j].nCol;
                        int _r = lstSS[i].lstCells[j].nRow;
                        cells.Add(lstSS[i].lstCells[j].nCol, lstSS[i].lstCells[j].nRow);
                    }
                }

                return cells;
            }

            return null;
        }
    }
}
