/*
 * Shows SupernineBells screen hits through the base onEnter. It overrides how the cells are found,
 * from the current spin's special-symbol info, and how their effect plays. The reel hit background
 * effect is added whenever at least one cell is present.
 */
using DG.Tweening;
using galdetra;
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_SupernineBells : ScreenHitResultAction
    {
        public ScreenHitResultAction_SupernineBells(float fDuration) : base(fDuration)
        {
        }

        protected override void playSymbolEffect(SlotCells cells)
        {
			SlotUI_SupernineBells slotUI = dataBox.getData<SlotUI_SupernineBells>();
			
			if(cells.Count > 0)
			{
                slotUI.m_slotback_change.Hit_Reeleffect();
			}
            // The animation length is half of m_fDuration truncated to an int: 3.0 gives 1 and 1.5
            // gives 0.
            int iDuraton = (int)(m_fDuration / 2f);
            m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, iDuraton, true);
        }

        /// <summary>
        /// Collects the same cells as the Slot100 version: each cell of each special-symbol entry,
        /// or null when there are no entries or no current spin.
        /// </summary>
        protected override SlotCells getPlayScreenHitSymbols()
        {
			SingleSpinResultInfo currentSpin = m_model.spinResultMan.getCurrentSpin();
			if(currentSpin == null) return null;
			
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
						
                        escpecialCells.Add(specialSymbolInfo[i].lstCells[j].nCol, specialSymbolInfo[i].lstCells[j].nRow);
                    }
                }
                return escpecialCells;
            }
            return null;
        }
    }
}
