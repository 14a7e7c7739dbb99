/*
 * After the base spin-complete work in jackpot spin mode, collects every winning cell of the
 * current spin that shows a JACKPOT1 symbol. It hands those cells to the sticky layer, which
 * creates sticky symbols, then finishes. getTotalPayline reads m_model and m_ui, so it must run
 * after OnSpinComplete sets them.
 */
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
	public class SpinCompleteAction_MisticCube : SpinCompleteAction
    {
        private SlotModel_MisticCube m_model;
        private SlotUI_MisticCube m_ui;

        public SpinCompleteAction_MisticCube() { }

        /// <summary>
        /// Calls only OnSpinComplete and never base.onEnter.
        /// </summary>
        protected override void onEnter()
        {
            OnSpinComplete();
        }

        protected override void OnSpinComplete()
        {
            base.OnSpinComplete();

            m_model = dataBox.getData<SlotModel_MisticCube>();
            m_ui = dataBox.getData<SlotUI_MisticCube>();
            SingleSpinResultInfo_MisticCube spinInfo = m_model.spinResultMan.getCurrentSpin();

            // Normal and free spins add no sticky symbols.
            if (m_model.currentSpinMode == SpinMode.Jackpot)
            { 
                PayLineWinInfo totalInfo = getTotalPayline();

                // A missing result or an empty cell list adds nothing to the layer.
                if (totalInfo != null && totalInfo.slotCells.Count > 0)
                {
                    var layer = m_ui.stopMachine.stickySymbolLayer as StickySymbolLayer_MisticCube;
                    layer.Create_SymbolsJ1(totalInfo.slotCells);
                }
            }

            finish();
        }

        /// <summary>
        /// Returns null when there is no current spin or no winning list; otherwise it returns a
        /// cell list that may be empty. Symbols are read from ui.machine at each winning cell's
        /// column and row, so the machine must already show the spin's final symbols.
        /// </summary>
        PayLineWinInfo getTotalPayline()
        {
            SingleSpinResultInfo_MisticCube spinInfo = m_model.spinResultMan.getCurrentSpin();

            if (spinInfo == null)
            {
                return null;
            }

            if (spinInfo.payLineResult != null && spinInfo.payLineResult.lstWinningInfo != null)
            {
                PayLineWinInfo res = new PayLineWinInfo();                
                List<Telsavex.Dar2.SlotMachine._WinningInfo> lstWinningInfo = spinInfo.payLineResult.lstWinningInfo;

                for (int loop = 0; loop < lstWinningInfo.Count; loop++)
                {
                    var lstspin = lstWinningInfo[loop];
                    for (int spinloop = 0; spinloop < lstspin.lstWinningCell.Count; spinloop++)
                    {
                        // The id comes from the symbol currently on the machine, not from the
                        // result data.
                        int symbolid = m_ui.machine.getSymbol(lstspin.lstWinningCell[spinloop].nCol, lstspin.lstWinningCell[spinloop].nRow).symbolData.id;
                        if (symbolid == SymbolDefine.JACKPOT1)
                        {
                            res.slotCells.Add(lstspin.lstWinningCell[spinloop].nCol, lstspin.lstWinningCell[spinloop].nRow, true);
                        }
                    }                    
                }

                return res;
            }

            return null;
        }
    }
}
