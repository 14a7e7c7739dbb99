/*
 * Picks which cells get the screen hit animation. It flattens every special symbol entry of the
 * current spin's pay-line result into one SlotCells set. When there is no current spin or no
 * special symbol entry, it returns null.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using System.Collections.Generic;
using UnityEngine;


namespace galdetra.Slot
{
    public class ScreenHitResultAction_FortunePotDeluxe : ScreenHitResultAction
    {
        public ScreenHitResultAction_FortunePotDeluxe(float fDuration) : base(fDuration) { }

        protected override SlotCells 
        getPlayScreenHitSymbols()
        {
            // A null current spin means there are no results yet, so nothing is highlighted.
            SingleSpinResultInfo spinInfo = m_model.spinResultMan.getCurrentSpin();
            if (spinInfo == null)
            {
                return null;
            }

            List<_SpecialSymbolInfo> symbolHit = spinInfo.payLineResult.lstSpecialSymbolInfo;
            if (symbolHit != null && symbolHit.Count > 0)
            {
                // Cells from all special symbol entries go into one collection, in list order.
                SlotCells cells = new SlotCells();
                for (int i = 0; i < symbolHit.Count; i++)
                {
                    for (int j = 0; j < symbolHit[i].lstCells.Count; j++)
                    {
                        int c = symbolHit[i].lstCells[j].nCol;
                        int r = symbolHit[i].lstCells[j].nRow;
                        // Columns and rows are narrowed to byte, so values above 255 would wrap.
                        cells.Add((byte)symbolHit[i].lstCells[j].nCol, (byte)symbolHit[i].lstCells[j].nRow, false);
                    }
                }
                return cells;
            }
            // Reached when the list is null or empty.
            return null;
        }
    }
}
