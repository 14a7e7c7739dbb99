/*
 * Resets this game's symbol visuals when a spin's result is cleared, before the base clear-result
 * handling runs. onEnter fetches the game UI from the data box and turns off the second wild
 * background through the background changer. It then walks the machine cells holding picture,
 * first-wild and first-scatter symbols. On each one whose component is the matching game-specific
 * symbol class, it calls WildStopAllPlay.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
    public class ClearResultAction_WildWolf : ClearResultAction
    {
        /// <summary>
        /// Cached in onEnter; the three Clear_ helpers read it, so they must run after it is set.
        /// </summary>
        SlotUI_WildWolf ui;
        public ClearResultAction_WildWolf()
        {

        }

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_WildWolf>();
            ui.slotback_chg.Set_Wild2(false);

            Clear_PicSymbol();
            Clear_W1Symbol();
            Clear_S1Symbol();

            // Base handling runs last, after every matching symbol has been reset.
            base.onEnter();
        }

        void Clear_PicSymbol()
        {
            SlotCells allPicymbol = ui.machine.getAllCells(
                SymbolDefine.PIC1,
                SymbolDefine.PIC2,
                SymbolDefine.PIC3,
                SymbolDefine.PIC4
                );

            for (int i = 0; i < allPicymbol.Count; i++)
            {
                int col = allPicymbol[i].c;
                int row = allPicymbol[i].r;
                Symbol symbol = ui.machine.getSymbol(col, row);

                // A cell whose symbol is not the game-specific class is skipped instead of
                // breaking the loop.
                Symbol_Pic_WildWolf picsymbol = symbol as Symbol_Pic_WildWolf;
                if (picsymbol != null)
                {
                     picsymbol.WildStopAllPlay();
                }
            }
        }

        void Clear_W1Symbol()
        {
            SlotCells allw1 = ui.machine.getAllCells(SymbolDefine.WILD1);

            for (int i = 0; i < allw1.Count; i++)
            {
                int col = allw1[i].c;
                int row = allw1[i].r;
                Symbol symbol = ui.machine.getSymbol(col, row);

                Symbol_W1_WildWolf w1symbol = symbol as Symbol_W1_WildWolf;
                if (w1symbol != null)
                {
                    w1symbol.WildStopAllPlay();
                }
            }
        }

        void Clear_S1Symbol()
        {
            SlotCells alls1 = ui.machine.getAllCells(SymbolDefine.SCATTER1);

            for (int i = 0; i < alls1.Count; i++)
            {
                int col = alls1[i].c;
                int row = alls1[i].r;
                Symbol symbol = ui.machine.getSymbol(col, row);

                Symbol_S1_WildWolf w1symbol = symbol as Symbol_S1_WildWolf;
                if (w1symbol != null)
                {
                    w1symbol.WildStopAllPlay();
                }
            }
        }
    }
}
