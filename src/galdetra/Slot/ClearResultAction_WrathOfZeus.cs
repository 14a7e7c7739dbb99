/*
 * Resets the scatter symbols on the machine before the base clear-result step runs. It collects
 * cells holding either scatter id and calls clear on the S1 or S2 component chosen by the symbol
 * id, skipping cells with no symbol or no such component.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;

    // 이전 연출 상황을 정리함.
    public class ClearResultAction_WrathOfZeus : ClearResultAction
    {
        public ClearResultAction_WrathOfZeus() : base() { }

        protected override void onEnter()
        {
            SlotUI_WrathOfZeus ui = dataBox.getData<SlotUI_WrathOfZeus>();
            SlotModel_WrathOfZeus model = dataBox.getData<SlotModel_WrathOfZeus>();


             // If no cell holds either scatter id, the loop is skipped and only the base step
             // runs.
             SlotCells scatterscells = ui.machine.getAllCells(SymbolDefine.SCATTER1, SymbolDefine.SCATTER2);

            if (scatterscells.Count > 0)
            {
                for (int i = 0; i < scatterscells.Count; i++)
                {
                    int c = scatterscells[i].c;
                    int r = scatterscells[i].r;

                    Symbol symbol = ui.machine.getSymbol(c, r);
                    if (symbol != null)
                    {
                        // Only the two scatter ids are collected, so the else branch handles
                        // SCATTER2 cells.
                        if (symbol.symbolData.id == SymbolDefine.SCATTER1)
                        {
                            Symbol_S1_WrathOfZeus symS1 = symbol.GetComponent<Symbol_S1_WrathOfZeus>();
                            if (symS1 != null)
                            {
                                symS1.clear();
                            }

                        }
                        else
                        {
                            Symbol_S2_WrathOfZeus symS2 = symbol.GetComponent<Symbol_S2_WrathOfZeus>();
                            if (symS2 != null)
                            {
                               symS2.clear();
                            }
                        }

                    }
                }
            }


            // The base clear step runs only after the scatter symbols have been cleared.
            base.onEnter();
        }
    }
}
