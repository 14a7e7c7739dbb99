/*
 * Shows the screen hit result and sets the bonus flag. onEnter clears symbols and lines, then gets
 * the cells from getPlayScreenHitSymbols. It dims all symbols for the two dim show types and plays
 * the symbol and screen effects. It finishes after m_fDuration, 2 seconds unless given; without
 * cells it finishes at once.
 */
using System.Collections.Generic;
using DG.Tweening;
using galdetra.LanleRex;

namespace galdetra.Slot
{

	public class ScreenHitResultAction_RichCatch : ScreenHitResultAction
	{
		public ScreenHitResultAction_RichCatch()
		{
			m_fDuration = 2.0f;
		}
		public ScreenHitResultAction_RichCatch(float fDuration)
		{
			this.m_fDuration = fDuration;
		}

		protected override void onEnter()
		{
			m_model = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();
			m_machine = m_slotUI.machine;

			ClearSymbolAndLine();

			SlotFramework.SlotCells cells = getPlayScreenHitSymbols();
			if (cells != null)
			{
				if (m_slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim || m_slotUI.ePaylineShowType == PaylineShowType.BlockWithDim)
				{
					m_machine.makeAllSymbolsDimmed();
				}

				playSymbolEffect(cells);
				playEffect();

				DOVirtual.DelayedCall(m_fDuration, delegate ()
				{
					finish();
				}, true);
			}
			else
			{
				finish();
			}
		}

        protected override SlotFramework.SlotCells getPlayScreenHitSymbols()

		{
			SingleSpinResultInfo curResult = m_model.spinResultMan.getCurrentSpin();

			SlotModel_RichCatch sModel = dataBox.getData<SlotModel_RichCatch>();

			// With no current spin there are no cells, and onEnter finishes at once.
			if (curResult == null)
			{
				return null;
			}
			
			List<Telsavex.Dar2.SlotMachine._SpecialSymbolInfo> specialSymbolList = curResult.payLineResult.lstSpecialSymbolInfo;
			if (specialSymbolList != null && specialSymbolList.Count > 0)
			{				
				
				// Each entry with 3 or more SCATTER1 sets m_isbounsgame; this method only sets the
				// flag and never clears it.
				for (int i = 0; i < specialSymbolList.Count; i++)
				{
					if (specialSymbolList[i].nCount >= 3 && specialSymbolList[i].nSymbolId == SlotFramework.SymbolDefine.SCATTER1)
					{
						sModel.m_isbounsgame = true;
					}
				}

				// Returns only the cells of the first entry's symbol id, whatever later entries
				// hold, e.g. a list starting with SCATTER1 x3 returns the SCATTER1 cells.
				return m_machine.getAllCells(new int[] { specialSymbolList[0].nSymbolId });
			}

			return null;
		}
	}
}
