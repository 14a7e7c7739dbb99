/*
 * Cycles through pay-line wins one at a time on a timer. Each step wraps the index to 0 if it has
 * run past the list and draws the line according to the show type. It then stops, and optionally
 * dims, symbol animations, plays the free-spin wild loop on PIC1 cells, and highlights the line's
 * cells. After m_fDuration the line is cleared, and either COMPLTE_SINGLE_RESULT is raised or the
 * next line is shown. In free-spin mode, PIC1 cells on the line get their own wildhit animation
 * and are removed from the set the base highlight receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using DG.Tweening;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	/// <summary>
	/// 하나의 페이라인 결과를 보여준다. m_fDuration 후에 다음 결과를 보여준다.
	/// </summary>
	public class SinglePayLineResultAction_Medusa : SinglePayLineResultAction
	{
		public SinglePayLineResultAction_Medusa(float fDuration) : base(fDuration)
		{
		}

		protected override void showNextPaylineResult()
		{
			// 보드 결과를 보여주고 조건이 한 게임에서 한 번만 나오도록 표현 상태를 조정한다.
            if (lastSpinResult != null)
			{
				// Wrap guard: with 3 results and an index of 3, this step shows result 0 again.
				if(m_currentIndex >= m_lstPayResult.Count)
				{
					m_currentIndex = 0;
				}

				PayLineWinInfo paylineAndSymbol = m_lstPayResult[m_currentIndex];

                // Line draws with the first flag true and LineWithBox with it false; every other
                // show type draws no line.
                if (m_eShowType == PaylineShowType.Line && payLineRenderer != null)
				{
					payLineRenderer.ShowSingleLine(paylineAndSymbol, true, true);
				}

				if (m_eShowType == PaylineShowType.LineWithBox && payLineRenderer != null)
				{
					payLineRenderer.ShowSingleLine(paylineAndSymbol, false, true);
				}

				// All symbol animations stop before the next highlight, so the previous line's
				// effects do not linger.
				m_machine.stopAllSymbolAni();

				if (m_eShowType == PaylineShowType.SameSymbolsWithDim || m_eShowType == PaylineShowType.BlockWithDim)
				{
					m_machine.makeAllSymbolsDimmed();
				}
                //스트리밍 연출
                if (m_model.currentSpinMode == SpinMode.Freespin)
				{
                    SlotCells cells = m_machine.getAllCells(SymbolDefine.PIC1);

                    for (int i = 0; i < cells.Count; i++)
					{
                        int c = cells[i].c;
                        int r = cells[i].r;
                        Symbol symbol = m_machine.getSymbol(cells[i].c, cells[i].r);
                        // Plays transwild on every PIC1 cell on the board, not only on the cells
                        // of this line.
                        symbol.Play("transwild", 0, true, null, 0f);
					}
				}

                // In free-spin mode the override below changes this cell set before the base
                // highlight sees it.
                playSymbolEffect(paylineAndSymbol.slotCells);
			}


            // 표시된 결과를 다음 결과로 넘겨준다.
            m_currentIndex++;
			
			// The index was already incremented, so the check inside looks at the next index. With
			// 2 results, after showing index 1 the index is 2, so the event is raised instead of
			// another step.
			tweenNextResult = DOVirtual.DelayedCall(m_fDuration, () => 
			{
				// 표시된 결과를 없애고 doAction을 제어한다.
				if (payLineRenderer != null) 
                {
					payLineRenderer.ClearSingleLine();
					// Hides all lines as well as clearing the single line before the next step or
					// the completion event.
					payLineRenderer.ShowAllLine(false);
				}

				// m_currentIndex가 갱신된 후 호출 되어야 한다.
				if(m_currentIndex >= m_lstPayResult.Count)
				{
					triggerEvent(SlotEvent.COMPLTE_SINGLE_RESULT);
                }
				else
				{
					tweenNextResult = null; // 이 트윈의 취소명령을 호출하기 때문에 여기서 null로 만들어줘야 showNextPaylineResult()에서 tweenNextResult가 정상적으로 생성된다.
					showNextPaylineResult();
				}
            });
        }

		protected override void playSymbolEffect(SlotCells cells)
		{
            //라인 윈 그대로 실행 하단 조건문
            if (m_model.currentSpinMode == SpinMode.Freespin)
            {
                // Collects the PIC1 cells of this line so they get wildhit and can be taken out of
                // the base highlight.
                SlotCells cells2 = new SlotCells();
                for (int i = 0; i < cells.Count; i++)
                {
                    int c = cells[i].c;
                    int r = cells[i].r;

                    if (m_machine.getSymbol(c, r).symbolData.id == SymbolDefine.PIC1)
                    {
                        cells2.Add(cells[i].c, cells[i].r, false);
                    }
  
                }
                for (int i = 0; i < cells2.Count; i++)
                {
                    for (int j = 0; j < cells.Count; j++)
                    { 
                        if (cells2[i].c == cells[j].c && cells2[i].r == cells[j].r)
                        {
 
                            // Removal matches by column and row and changes the passed SlotCells
                            // in place.
                            cells.Remove(cells[j]);
                        }
                    }
                    Symbol symbol = m_machine.getSymbol(cells2[i].c, cells2[i].r);
                    // Counts how many clips fit in the display time; for example, 2 s over a 0.5 s
                    // clip gives 4, and the cast truncates any fraction.
                    int frameCount = (int)(m_fDuration / SlotManager.m_ItemAniClipLength);
                    symbol.Play("wildhit", frameCount, false, null, 0f);
                }
            }

            // In free-spin mode the base highlight receives only the cells left after the PIC1
            // removal.
            base.playSymbolEffect(cells);
        }
    }
}
