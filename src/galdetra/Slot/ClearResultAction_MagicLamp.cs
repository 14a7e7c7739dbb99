/*
 * Clears MagicLamp result effects and picks how to reset the sticky symbol layer by peeking at the
 * next queued spin. Every branch stops the P1W1 symbol animations, calls clearResult and finishes
 * directly, without running the base onEnter.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    //리플 히트 연출 초기화처리
    public class ClearResultAction_MagicLamp : ClearResultAction
    {
        SlotUI_MagicLamp ui;
        SlotModel_MagicLamp model;

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_MagicLamp>();
            model = dataBox.getData<SlotModel_MagicLamp>();

            StickySymbolLayer_MagicLamp layer = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_MagicLamp;
            SingleSpinResultInfo spin2 = model.spinResultMan.getNextSpin();
            // If there is no next spin, or the next spin's nRespinCount is zero or less, the
            // sticky layer is cleared. A count above zero calls P1W1AllStop instead, so
            // layer.clear is skipped before that respin.
            if (spin2 == null)
            {
                layer.clear();
                Clear_P1W1Symbol();
                clearResult();
                finish();
            }
            else
            {
                if (spin2.nRespinCount > 0)
                {
                    layer.P1W1AllStop();
                    Clear_P1W1Symbol();
                    clearResult();
                    finish();
                }
                else
                {
                    layer.clear();
                    Clear_P1W1Symbol();
                    clearResult();
                    finish();
                }
            }
        }

        void Clear_P1W1Symbol()
        {
            // Collects cells holding PIC1 or WILD1. Cells whose symbol is not a
            // Symbol_P1W1_MagicLamp are skipped by the null check below.
            SlotFramework.SlotCells cells = ui.machine.getAllCells(SymbolDefine.PIC1, SymbolDefine.WILD1); // WILD만 셋팅하면 모든 소심볼이 꾸역꾸역 나오는 문제 발생
            for (int i = 0; i < cells.Count; ++i)
            {
                int c = cells[i].c;
                int r = cells[i].r;

                Symbol symbol = ui.machine.getSymbol(c, r);
                Symbol_P1W1_MagicLamp screenP1W1 = symbol as Symbol_P1W1_MagicLamp;

                if(screenP1W1 != null)
                {
                    screenP1W1.P1W1StopAllPlay();
                }
            }
        }
    }
}
