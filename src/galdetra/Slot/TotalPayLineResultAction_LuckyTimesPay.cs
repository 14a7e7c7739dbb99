/*
 * Shows the LuckyTimesPay hit background, grayed reel backs, payline and per-column hit markers
 * while all winning lines are shown together, after clearing the markers on entry.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_LuckyTimesPay : TotalPayLineResultAction
    {
        SlotUI_LuckyTimesPay ui;

        public TotalPayLineResultAction_LuckyTimesPay(float fDuration) : base(fDuration)
        {
         
        }


        protected override void onEnter()
        {
            // ui is set here, and playHitEffect and playSymbolEffect rely on it.
            ui = dataBox.getData<SlotUI_LuckyTimesPay>();

            ui.m_slotback_chg.Init_Hit_Reel();

            base.onEnter();
        }

        protected override void playHitEffect(bool bShow)
        {
            // A false bShow changes nothing. The effects switched on here stay until
            // ClearResultAction_LuckyTimesPay turns them off.
            if (bShow) 
            {
               
                ui.m_slotback_chg.Set_Hit_Back(true);
                ui.m_slotback_chg.Set_Hit_Reelback();
                ui.m_slotback_chg.Set_PayLine(true);
            }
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
