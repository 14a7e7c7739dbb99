/*
 * Lights the LuckyTimesPay column hit marker for each paying cell of the line being shown. It
 * clears all markers on entry and exit, so only the current line's columns stay lit. ui is set in
 * onEnter, which has to run before playSymbolEffect and onExit use it.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SinglePayLineResultAction_LuckyTimesPay : SinglePayLineResultAction
    {
        SlotUI_LuckyTimesPay ui;

        public SinglePayLineResultAction_LuckyTimesPay(float fDuration) : base(fDuration)
        {
           
        }


        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_LuckyTimesPay>();

            ui.m_slotback_chg.Init_Hit_Reel();

            base.onEnter();
        }

        protected override void onExit()
        {
            ui.m_slotback_chg.Init_Hit_Reel();

            base.onExit();
        }

        protected override void playSymbolEffect(SlotFramework.SlotCells cells)
        {
            for (int i = 0; i < cells.Count; ++i)
            {
                int c = cells[i].c;
                int r = cells[i].r;

                ui.m_slotback_chg.Set_Hit_Reel(c);
            }


            base.playSymbolEffect(cells);

        }
    }
}
