/*
 * Clears leftover Medusa visuals before the base result clear runs. The sticky layer and PIC1
 * effects are cleared only when no further result is queued, so they persist through a respin
 * chain. WILD1 and SCATTER1 effects are stopped on every entry. The three helpers share one
 * pattern: collect every cell holding a symbol id, fetch the symbol at that cell, and call
 * WildStopAllPlay when it is the matching Medusa subclass.
 */
using UnityEngine;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	/// <summary>
	/// 결과 클리어시 실행되는 엑션
	/// 보드 화면 등에서 표현이 남아있는 스티키 심볼 등의 이펙트들을 정리해준다.
	/// </summary>	
	public class ClearResultAction_Medusa : ClearResultAction
    {
        SlotUI_Medusa ui;
        SlotModel_Medusa model;
        public ClearResultAction_Medusa() : base()
        {
        }

		protected override void onEnter()
		{
            ui = dataBox.getData<SlotUI_Medusa>();
            model = dataBox.getData<SlotModel_Medusa>();

            // The as-cast gives null when the layer is another type; sticky is used only in the
            // no-next-spin branch below.
            StickySymbolLayer_Medusa sticky = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_Medusa;
            SingleSpinResultInfo nextSpinResult = model.spinResultMan.getNextSpin();
            //다음 결과가 없다면 리스핀 포함 스핀작업 종료로 인지하여 클리어
            if (nextSpinResult == null)
            {
                // 이전 스핀 결과에 대한 표현을 정리해준다.
                // 스티키 레이어 플리어
                sticky.clear();
                Clear_P1Symbol();
            }
            Clear_W1Symbol();
            Clear_S1Symbol();
            // The base clear runs only after all Medusa-specific effects have been stopped.
            base.onEnter();
		}


        private void Clear_P1Symbol()
        {

            SlotCells cells = ui.machine.getAllCells(SymbolDefine.PIC1);
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                // getAllCells yields positions only; the symbol object is fetched per cell because
                // the stop call lives on the concrete subclass.
                Symbol symbol = ui.machine.getSymbol(c, r);
                // Cells whose symbol is not Symbol_P1_Medusa fail the cast and are skipped by the
                // null check.
                Symbol_P1_Medusa symbol_p1 = symbol as Symbol_P1_Medusa;
                if (symbol_p1 != null)
                {
                    symbol_p1.WildStopAllPlay();
                }
            }

        }
        private void Clear_W1Symbol()
        {

            SlotCells cells = ui.machine.getAllCells(SymbolDefine.WILD1);
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                Symbol symbol = ui.machine.getSymbol(c, r);
                Symbol_W1_Medusa symbol_W1 = symbol as Symbol_W1_Medusa;
                if (symbol_W1 != null)
                {
                    symbol_W1.WildStopAllPlay();
                }
            }

        }
        private void Clear_S1Symbol()
        {

            SlotCells cells = ui.machine.getAllCells(SymbolDefine.SCATTER1);
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;
                Symbol symbol = ui.machine.getSymbol(c, r);
                Symbol_S1_Medusa symbol_s1 = symbol as Symbol_S1_Medusa;
                if (symbol_s1 != null)
                {
                    symbol_s1.WildStopAllPlay();
                }
            }

        }

    }
}
