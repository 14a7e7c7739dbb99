/*
 * Shows a finished TripleWild spin across the main machine and the second machine. Result cells
 * use one combined column index: columns 0 to 2 play on the main machine and columns from 3 up
 * play on the second machine, shifted down by 3. The screen-hit action gathers the special symbol
 * cells of the current spin and plays them with the jackpot effect, and the complete action opens
 * the jackpot popup when the spin carries a jackpot. The pay line action steps through winning
 * lines one at a time on a timer, then raises the single-result event.
 */
using System.Collections.Generic;
using galdetra.LanleRex;
using System.Net.Json;

using DG.Tweening;
using SlotFramework;

using Telsavex.Dar2;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class ScreenHitCompleteAction_TripleWild : ScreenHitCompleteAction
	{
		protected override void onEnter ()
		{
			SlotModel_TripleWild model = dataBox.getData<SlotModel_TripleWild>();
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();

			SingleSpinResultInfo_TripleWild result = model.spinResultMan.getCurrentSpin();

			// With a jackpot, this action finishes only when the popup FSM signals FSM_FINISHED;
			// otherwise it finishes straight away.
			if (result.eJackpotType != JACKPOT_TYPE.NONE)
			{
				RunActionFSM<PopupJackpotResultAction> fsm = JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction>>();
				fsm.setDataBox(dataBox);
				fsm.startFSM();
				fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, 
					delegate(EventArg arg)
					{
						finish();
					});
			}
			else
			{
				finish();
			}
		}
	}

	public class ScreenHitResultAction_TripleWild : ScreenHitResultAction
	{
		// for multi machine
		protected SlotMachine m_machine2 = null;

		public ScreenHitResultAction_TripleWild(float fDuration) : base(fDuration)
		{
			// The duration is fixed at 2 seconds whatever value the caller passes, which gives 2
			// hit animation loops in playSymbolEffect.
			m_fDuration = 2f;
		}

		protected override void onEnter()
		{
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
			// m_machine2 is assigned before base.onEnter, since playSymbolEffect sends the second
			// machine's cells to it.
			m_machine2 = ui.semachine;
			base.onEnter();
		}

		protected override SlotCells getPlayScreenHitSymbols()
		{
			// Returns null when there is no current spin or no special symbol cells; otherwise
			// flattens the cells of every special symbol entry into one SlotCells.
			SingleSpinResultInfo result = m_model.spinResultMan.getCurrentSpin();

			if (result == null)
				return null;

			List<_SpecialSymbolInfo> symbolInfoList = result.payLineResult.lstSpecialSymbolInfo;

			if (symbolInfoList != null)
			{
				if (symbolInfoList.Count > 0)
				{
					SlotCells cells = new SlotCells();
					for (int i = 0; i < symbolInfoList.Count; ++i)
					{
						for (int j = 0; j < symbolInfoList[i].lstCells.Count; ++j)
						{
							int nCol = symbolInfoList[i].lstCells[j].nCol;
							int nRow = symbolInfoList[i].lstCells[j].nRow;
							cells.Add(symbolInfoList[i].lstCells[j].nCol, symbolInfoList[i].lstCells[j].nRow);
						}
					}

					return cells;
				}
			}

			return null;
		}

		protected override void playSymbolEffect(SlotCells cells)
		{
			// jackpot
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
			ui.slotback_chg.Set_JackPotReelEffect ();

			// Loop count is the duration in whole seconds, truncated: 2 seconds gives 2 loops, 2.5
			// seconds also gives 2.
			int nLoopCount = ((int)(m_fDuration/1f));

			SlotCells cellsMain = new SlotCells ();
			SlotCells cellsMulti = new SlotCells ();

			for (var i = 0; i < cells.Count; i++)
			{
				var cell = cells[i];
				int c = cell.c;
				int r = cell.r;

				// Example: cell (4,1) plays on the second machine at (1,1), while (2,0) stays on
				// the main machine at (2,0).
				if (c > 2)
				{
					cellsMulti.Add ((byte)(c - 3), (byte)r);
				} 
				else
				{
					cellsMain.Add ((byte)c, (byte)r);
				}
			}
			SoundManager.PlayFX("jackpot");
			m_machine.playSymbolAniWithSlotCells(cellsMain, SymbolAniDef.HIT, nLoopCount);
			m_machine2.playSymbolAniWithSlotCells(cellsMulti, SymbolAniDef.HIT, nLoopCount);
			SoundManager.PlayFX(AssetDefine.SFX_SCATTER_HIT);
		}
	}
	public class SinglePayLineResultAction_TripleWild : SinglePayLineResultAction
	{
		// for multi machine
		protected SlotMachine m_machine2 = null;

		public SinglePayLineResultAction_TripleWild(float fDuration) : base(fDuration)
		{
			
		}

		protected override void onEnter()
		{
			SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
			m_machine2 = ui.semachine;
			base.onEnter();
		}

		protected override void showNextPaylineResult()
		{
			if (lastSpinResult != null)
			{
				// Wraps back to the first result when the index has run past the end of the list.
				if (m_currentIndex >= m_lstPayResult.Count)
				{
					m_currentIndex = 0;
				}

				PayLineWinInfo info = m_lstPayResult[m_currentIndex];

				if (payLineRenderer != null)
				{
					// Lines are cleared before drawing unless the HitResultData flag is set (this
					// action sets it after a full cycle) and there is just one result, so a lone
					// winning line stays on screen on repeat passes.
					if (!dataBox.getData<HitResultData> ().m_flag  || m_lstPayResult.Count != 1) {
						payLineRenderer.ClearSingleLine();
						payLineRenderer.ShowAllLine(false);
					}
				}

				if (m_eShowType == PaylineShowType.Line || m_eShowType == PaylineShowType.LineWithDim)
				{
					if (payLineRenderer != null)
					{
						payLineRenderer.ShowSingleLine(info, true, true);
					}
				}
				if (m_eShowType == PaylineShowType.LineWithBox)
				{
					if (payLineRenderer != null)
					{
						payLineRenderer.ShowSingleLine(info, false, true);
					}
				}

				// Animations on both machines stop before any dimming and before the new line's
				// symbols start animating.
				m_machine.stopAllSymbolAni();
				m_machine2.stopAllSymbolAni();

				if (m_eShowType == PaylineShowType.SameSymbolsWithDim 
					|| m_eShowType == PaylineShowType.BlockWithDim 
					|| m_eShowType == PaylineShowType.LineWithDim)
				{
					m_machine.makeAllSymbolsDimmed();
					m_machine2.makeAllSymbolsDimmed();
				}

				// bottom text 표시
				SetBottomText(info.nPayLineNumber, info.nWinMoney);

				playSymbolEffect(info.slotCells);
			}		

			// The index advances even when there is no last spin result, so the timer still moves
			// toward completion.
			++m_currentIndex;
			tweenNextResult = DOVirtual.DelayedCall(m_fDuration, ()=> 
				{
					if (payLineRenderer != null)
					{
						if(m_lstPayResult.Count != 1)
						{
							payLineRenderer.ClearSingleLine();
							payLineRenderer.ShowAllLine(false);
						}
					}

					if (m_currentIndex >=  m_lstPayResult.Count)
					{
						dataBox.getData<HitResultData>().m_flag = true;
						triggerEvent(SlotEvent.COMPLTE_SINGLE_RESULT);
					}
					else
					{
						tweenNextResult = null;
						showNextPaylineResult();
					}
				}, true);

		}

		protected override void onExit()
		{
			// For the dim show types the animations are left running; for the others they stop on
			// both machines. Any pending timer is killed so no further line appears after exit.
			if (m_eShowType != PaylineShowType.SameSymbolsWithDim 
				&& m_eShowType != PaylineShowType.BlockWithDim 
				&& m_eShowType != PaylineShowType.LineWithDim)
			{
				m_machine.stopAllSymbolAni();
				m_machine2.stopAllSymbolAni();
			}

			m_currentIndex = 0;

			if (tweenNextResult != null)
			{
				tweenNextResult.Kill(false);
				tweenNextResult = null;
			}
		}

		protected override void playSymbolEffect(SlotCells cells )
		{
			int nLoopCount = ((int)(m_fDuration/1f));

			// m_machine2에서 대부분의 cell은 제외 시킨다
			SlotCells cellsMain = new SlotCells ();
			SlotCells cellsMulti = new SlotCells ();

			for (var i = 0; i < cells.Count; i++)
			{
				var cell = cells[i];
				int c = cell.c;
				int r = cell.r;

				if (c > 2)
				{
					cellsMulti.Add ((byte)(c - 3), (byte)r);
				} 
				else
				{
					cellsMain.Add ((byte)c, (byte)r);
				}
			}
			m_machine.playSymbolAniWithSlotCells(cellsMain, SymbolAniDef.HIT, nLoopCount);
			m_machine2.playSymbolAniWithSlotCells(cellsMulti, SymbolAniDef.HIT, nLoopCount);
		}

		protected override void SetBottomText(int line, long money)
		{
			// No text is set during free spins. Cascade slots show WIN, SameSymbols types show the
			// formatted line pay, and every other case shows WIN.
			SlotUI ui = dataBox.getData<SlotUI>();
			SlotModel model = dataBox.getData<SlotModel>();

			if (ui.slotType == SlotType.Cascade) {
				if (model.currentSpinMode != SpinMode.Freespin) {
					ui.bottomUI.getUI_NoticeText().text = "WIN";
				}
			} else {
				if (model.currentSpinMode != SpinMode.Freespin) {
					if (m_eShowType == PaylineShowType.SameSymbols || m_eShowType == PaylineShowType.SameSymbolsWithDim) {
						ui.bottomUI.getUI_NoticeText().text = "LINE PAYS " + CurrencyFormatter.formatNumber(money);
					} else {
						if (line > 0) {
							ui.bottomUI.getUI_NoticeText().text = "WIN";
						} else {
							ui.bottomUI.getUI_NoticeText().text = "WIN";
						}
					}
				}
			}
		}
	}
}
