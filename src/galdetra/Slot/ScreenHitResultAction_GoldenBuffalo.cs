/*
 * Shows the screen-hit symbols for GoldenBuffalo. When the base finds hit cells, it outlines them
 * or dims all symbols depending on the show type. It then clears earlier symbol state and lines,
 * plays symbol and screen effects, and finishes after m_fDuration. With no cells it finishes at
 * once. ClearSymbolAndLine is overridden so that P1 animations stop before the base clearing runs.
 */
using UnityEngine;

using DG.Tweening;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class ScreenHitResultAction_GoldenBuffalo : ScreenHitResultAction
	{
		public ScreenHitResultAction_GoldenBuffalo(float fDuration): base(fDuration)
		{}

		protected override void onEnter()
		{
			m_model = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();
			m_machine = m_slotUI.machine;

			SlotCells cells = getPlayScreenHitSymbols();
			if ( cells != null )
			{
				if ( m_slotUI.ePaylineShowType == PaylineShowType.Line && m_slotUI.payLineRenderer != null )
					m_slotUI.payLineRenderer.ShowSymbolRect(cells, 0 );

				if ( m_slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim )
				{
					// currently we use dimmed animation for all symbols. 
					m_machine.makeAllSymbolsDimmed();
				}

				ClearSymbolAndLine();
				playSymbolEffect( cells );
				playEffect();
				// The action stays active for m_fDuration seconds, and the delay ignores
				// Time.timeScale.
				DOVirtual.DelayedCall(m_fDuration, () => finish(), true );
			}
			else
			{
				finish();
			}
		}
		protected override void ClearSymbolAndLine()
		{
			Reset_P1();
			base.ClearSymbolAndLine();
		}

		private void Reset_P1()
		{
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine.PIC1});
			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_P1_GoldenBuffalo)
				{
					Symbol_P1_GoldenBuffalo tmpP1 = symbol as Symbol_P1_GoldenBuffalo;
					if(tmpP1 != null)
					{
						tmpP1.P1StopAllPlay();
					}
				}
			}
		}

	}
}
