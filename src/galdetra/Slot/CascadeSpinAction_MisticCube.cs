/*
 * Extends the cascade spin for the MisticCube game with a jewelry counter. On entry it loads the
 * current spin's jewelry counts into the counter UI and model; each disappearing symbol plays its
 * disappear animation, returns its resource and, in normal spins only, adds its id to the counter.
 * getDisapperingSymbols decides which cells vanish: winning cells always, special-symbol cells
 * only in normal mode.
 */
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using galdetra;

namespace galdetra.Slot
{
public class CascadeSpinAction_MisticCube : galdetra.Slot.CascadeSpinAction
{
	SlotUI_MisticCube ui;
	SlotModel_MisticCube model;
	int m_nCascadeCount;
	public CascadeSpinAction_MisticCube(bool initialSpin) : base(initialSpin)
	{

	}
	/// <summary>
	/// ui and model are cached here and read later by onDisappear's callback, so this must run
	/// before any symbol disappears. Counts are copied only when the list exists and is non-empty;
	/// otherwise the previous list stays.
	/// </summary>
	protected override void onEnter()
		{
			ui = dataBox.getData<SlotUI_MisticCube>();
			model = dataBox.getData<SlotModel_MisticCube>();
			var m_result = model.spinResultMan.getCurrentSpin();
			if(m_result.m_jewelrycount!=null && m_result.m_jewelrycount.Count>0){
				ui.jewelry_counter.Set_Jewelrylist(m_result.m_jewelrycount);
				model.m_jewelry_List = m_result.m_jewelrycount;
			}
			base.onEnter();
		}
	protected override void onDisappear(GameObject go)
	{
		SymbolTag targetsymboltag = go.GetComponent<SymbolTag>();
		if(targetsymboltag != null)
		{
			// The release and counting run only after the animation completes, and nothing happens
			// for objects without a SymbolTag.
			targetsymboltag.Play("disappear", 1, false, () =>
			{
				m_slotUI.symbolResMan.releaseSymbolResource(targetsymboltag);
				var m_result = model.spinResultMan.getCurrentSpin();
				if(model.spinResultMan.currentSpinMode == SpinMode.Normal){
					// 노멀일때만 쌓는다
					ui.jewelry_counter.Set_JewelrySymbol(targetsymboltag.symbolData.id);
				}

			});
		}
	}

	protected override SlotCells getDisapperingSymbols()
	{
		SingleSpinResultInfo result = m_slotModel.spinResultMan.getCurrentSpin();
		if(result == null)
		{
			return null;
		}
		else
		{
			List<Telsavex.Dar2.SlotMachine._SpecialSymbolInfo> lstSpecialSymbolInfo = result.payLineResult.lstSpecialSymbolInfo;
			List<Telsavex.Dar2.SlotMachine._WinningInfo> lstWinningInfo = result.payLineResult.lstWinningInfo;
			// Null, not an empty set, is returned when there is no spin or neither list has
			// entries.
			if(lstWinningInfo.Count == 0 && lstSpecialSymbolInfo.Count == 0)
				return null;

			SlotCells slotCells = new SlotCells();
			for(int nWinIndex = 0 ; nWinIndex < lstWinningInfo.Count;nWinIndex++)
			{
				for(int nCellIndex = 0;nCellIndex < lstWinningInfo[nWinIndex].lstWinningCell.Count; ++nCellIndex)
				{
					slotCells.Add(lstWinningInfo[nWinIndex].lstWinningCell[nCellIndex].nCol, lstWinningInfo[nWinIndex].lstWinningCell[nCellIndex].nRow, true);
				}
			}

			if(result.eSpinMode == SpinMode.Normal)
			{
				for(int nSpecialSymbolInfoIndex = 0 ; nSpecialSymbolInfoIndex < lstSpecialSymbolInfo.Count;nSpecialSymbolInfoIndex++)
				{
					for(int nCellIndex = 0;nCellIndex < lstSpecialSymbolInfo[nSpecialSymbolInfoIndex].lstCells.Count; ++nCellIndex)
					{
						slotCells.Add(lstSpecialSymbolInfo[nSpecialSymbolInfoIndex].lstCells[nCellIndex].nCol, lstSpecialSymbolInfo[nSpecialSymbolInfoIndex].lstCells[nCellIndex].nRow,true);
					}
				}
			}
			return slotCells;
		}
	}
}
}
