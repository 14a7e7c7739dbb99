/*
 * Ends a spin with the wolf wild feature. After base completion it checks column 2 for WILD1 and
 * the board for PIC1 to PIC4; on a hit it turns those picture symbols into wild animations after
 * one second and finishes three seconds later, otherwise it finishes at once. m_ui and m_slot are
 * set inside OnSpinComplete, and isPichit and PicWild_Hit rely on that having run first.
 */
namespace galdetra.Slot
{
    public class SpinCompleteAction_WildWolf : SpinCompleteAction
    {
        SlotUI_WildWolf m_ui = null;
        SlotModel_WildWolf m_slot = null;

        public SpinCompleteAction_WildWolf() { }

        /// <summary>
        /// Calls OnSpinComplete directly instead of base.onEnter.
        /// </summary>
        protected override void onEnter()
        {
            OnSpinComplete();
        }

        protected override void OnSpinComplete()
        {
            base.OnSpinComplete();

            m_ui = dataBox.getData<SlotUI_WildWolf>();
            m_slot = dataBox.getData<SlotModel_WildWolf>();

            // Normal spins need exactly four WILD1 in column 2 plus at least one picture symbol;
            // four wilds with no PIC cells finishes immediately.
            if(m_slot.currentSpinMode == SpinMode.Normal)
            {
                int totalre_wildcount=0;
                for(int i=0; i<m_slot.slotRowCount; i++)
                {
                    Symbol symbol = m_ui.machine.getSymbol(2,i);
                    if(symbol.symbolData.id==SlotFramework.SymbolDefine.WILD1)totalre_wildcount++;
                }

                SlotFramework.SlotCells bstacksympic_cells
                = m_ui.machine.getAllCells(SlotFramework.SymbolDefine.PIC1,SlotFramework.SymbolDefine.PIC2,SlotFramework.SymbolDefine.PIC3,SlotFramework.SymbolDefine.PIC4);

                if(totalre_wildcount==4 && bstacksympic_cells.Count>0)
                {
                    // Shows the wild2 overlay and plays its sound before the delayed picture
                    // change.
                    m_ui.slotback_chg.Set_Wild2(true);

                    SlotFramework.SoundManager.PlayFX("w1stacked");
                    // These delays ignore Unity time scale: the picture change lands at 1 s and
                    // finish at 4 s.
                    DG.Tweening.DOVirtual.DelayedCall(1, () =>
                    {
                         PicWild_Hit();

                        DG.Tweening.DOVirtual.DelayedCall(3, () =>
                        {
                            finish();

                        }, true);


                    }, true);
                }
                else
                {
                    finish();
                }
            }
            else
            {
                // Any mode other than Normal needs only a picture symbol and skips the overlay and
                // sound.
                if(isPichit())
                {
                    DG.Tweening.DOVirtual.DelayedCall(1, () =>
                    {
                        PicWild_Hit();

                        DG.Tweening.DOVirtual.DelayedCall(3, () =>
                        {
                            finish();

                        }, true);


                    }, true);
                }
                else
                {
                     finish();
                }
            }
        }

        /// <summary>
        /// True when any PIC1 to PIC4 cell is on the machine.
        /// </summary>
        bool isPichit()
        {
             SlotFramework.SlotCells bstacksympic_cells
                = m_ui.machine.getAllCells(SlotFramework.SymbolDefine.PIC1,SlotFramework.SymbolDefine.PIC2,SlotFramework.SymbolDefine.PIC3,SlotFramework.SymbolDefine.PIC4);

            if(bstacksympic_cells.Count>0)return true;
            else return false;
        }

        void PicWild_Hit()
        {
            SlotFramework.SlotCells bstacksympic_cells
                = m_ui.machine.getAllCells(SlotFramework.SymbolDefine.PIC1,SlotFramework.SymbolDefine.PIC2,SlotFramework.SymbolDefine.PIC3,SlotFramework.SymbolDefine.PIC4);

            if(bstacksympic_cells.Count > 0)
            {
                for(int i=0; i<bstacksympic_cells.Count; i++)
                {
                    int c = bstacksympic_cells[i].c;
                    int r = bstacksympic_cells[i].r;

                    Symbol symbol = m_ui.machine.getSymbol(c,r);

                    if (symbol != null)
                    {
                        // Only symbols that are Symbol_Pic_WildWolf get the wild hit; others are
                        // skipped.
                        Symbol_Pic_WildWolf symPic = symbol as Symbol_Pic_WildWolf;
                        if (symPic != null)
                        {
                            symPic.WildHitPlay(null);
                        }
                    }
                }

                // The sound plays once per call, not once per symbol.
                SlotFramework.SoundManager.PlayFX("pchange");
            }
        }
    }
}
