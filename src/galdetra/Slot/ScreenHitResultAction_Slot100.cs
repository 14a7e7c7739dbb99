/*
 * Shows the Slot100 screen-hit result. It clears old symbols and lines, then gathers every cell
 * listed in the current spin's special-symbol info. Cells are outlined when lines are drawn with
 * boxes, and all symbols are dimmed for the dim display types. It then turns on the hit
 * background, plays the symbol and general effects, and finishes after m_fDuration. With no
 * special cells it finishes at once.
 */
using DG.Tweening;
using galdetra;
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_Slot100 : ScreenHitResultAction
    {
        public ScreenHitResultAction_Slot100(float fDuration) : base(fDuration)
        { 
        }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel>();
            m_slotUI = dataBox.getData<SlotUI>();
            m_machine = m_slotUI.machine;

            // Old highlights are cleared before the null check, so they disappear even when
            // nothing new is shown.
            ClearSymbolAndLine();
            SlotCells playSymbols = getPlayScreenHitSymbols();

            if (playSymbols != null)
            {
                // With the LineWithDim type that SlotManager_Slot100 sets, the box branch is
                // skipped and the dim branch runs.
                if(m_slotUI.ePaylineShowType == PaylineShowType.LineWithBox && m_slotUI.payLineRenderer != null)
                {
                    m_slotUI.payLineRenderer.ShowSymbolRect(playSymbols, 0);
                }
                
                if (m_slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim
                    || m_slotUI.ePaylineShowType == PaylineShowType.BlockWithDim
                    || m_slotUI.ePaylineShowType == PaylineShowType.LineWithDim)
                {
                    m_machine.makeAllSymbolsDimmed();
                }
				
				SlotUI_Slot100 ui = dataBox.getData<SlotUI_Slot100>();
				
				ui.slotback_chg.Set_HitEffect(true);
				 
                playSymbolEffect(playSymbols);
				
				playEffect();

                DOVirtual.DelayedCall(m_fDuration, () =>
                {
                    finish();
                });
            }
            else
            {
                finish();
            }
        }

        protected override SlotCells getPlayScreenHitSymbols()
        {
			SingleSpinResultInfo currentSpin = m_model.spinResultMan.getCurrentSpin();
			if(currentSpin == null) return null;
			
            // Assumes payLineResult is present whenever a current spin exists.
            System.Collections.Generic.List<_SpecialSymbolInfo> specialSymbolInfo = currentSpin.payLineResult.lstSpecialSymbolInfo;

            if (specialSymbolInfo != null && specialSymbolInfo.Count > 0)
            {
                SlotCells escpecialCells = new SlotCells();

                for (int i = 0; i < specialSymbolInfo.Count; i++)
                {
                    for (int j = 0; j < specialSymbolInfo[i].lstCells.Count; j++)
                    {
                        int col = specialSymbolInfo[i].lstCells[j].nCol;
                        int row = specialSymbolInfo[i].lstCells[j].nRow;
						
                        // Cells are added entry by entry. Example: two entries with 3 and 2 cells
                        // make five additions.
                        escpecialCells.Add(specialSymbolInfo[i].lstCells[j].nCol, specialSymbolInfo[i].lstCells[j].nRow);
                    }
                }

                return escpecialCells;
            }

            // Returning null rather than an empty set makes onEnter finish without any effects.
            return null;
        }
    }
}
