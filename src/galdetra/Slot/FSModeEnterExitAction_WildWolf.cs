/*
 * Switches the slot background and symbol states when free-spin mode is entered or left, wrapping
 * the framework's enter and exit handling. On entry it swaps the normal background for the
 * free-spin second-wild background and plays the stacked-wild sound. It also sets the free
 * second-wild multiplier display to 1, then calls the base entry. On exit it restores the normal
 * background and resets every picture, first-wild and first-scatter symbol through WildStopAllPlay
 * before the base exit runs. Each helper fetches the UI from the data box itself, so none depends
 * on state left by another.
 */
using System.Net.Json;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_WildWolf : FSModeEnterExitAction
    {
        /// <summary>
        /// The flag chooses entry or exit; it goes to the base constructor and is also kept in
        /// m_bEnterFSMode.
        /// </summary>
        public FSModeEnterExitAction_WildWolf(bool bEnterFSMode) :
        base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }


        protected override void onEnterFreespinMode()
        {
            SlotUI_WildWolf ui = dataBox.getData<SlotUI_WildWolf>();
            SlotModel model = dataBox.getData<SlotModel>();

            ui.slotback_chg.Set_NormalSlotBack(false);
            ui.slotback_chg.Set_FreeSpinWild2(true);

            SoundManager.PlayFX("w1stacked");
            ui.slotback_chg.Set_FreeWild2_multi(1);

            base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            SlotUI_WildWolf ui = dataBox.getData<SlotUI_WildWolf>();

            ui.slotback_chg.Set_NormalSlotBack(true);
            ui.slotback_chg.Set_FreeSpinWild2(false);

            // Symbols are reset before base.onExitFreespinMode, so they leave free-spin mode in
            // their plain picture state.
            Clear_PicSymbol();
            Clear_W1Symbol();
            Clear_S1Symbol();

            base.onExitFreespinMode();
        }

        void Clear_PicSymbol()
        {
            SlotUI_WildWolf ui = dataBox.getData<SlotUI_WildWolf>();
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

                // The as-cast skips any cell whose symbol is a different class.
                Symbol_Pic_WildWolf picsymbol = symbol as Symbol_Pic_WildWolf;
                if (picsymbol != null)
                {
                     picsymbol.WildStopAllPlay();
                }
            }
        }

        void Clear_W1Symbol()
        {
            SlotUI_WildWolf ui = dataBox.getData<SlotUI_WildWolf>();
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
            SlotUI_WildWolf ui = dataBox.getData<SlotUI_WildWolf>();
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
