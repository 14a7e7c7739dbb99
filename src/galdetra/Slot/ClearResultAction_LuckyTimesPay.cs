/*
 * Switches off every hit effect on the LuckyTimesPay background component before the base result
 * clear runs: the jackpot layer, the hit and big-win backgrounds, the column hit markers, the
 * grayed reel backs and the payline.
 */
using UnityEngine;


namespace galdetra.Slot
{
    //리플 히트 연출 초기화처리
    public class ClearResultAction_LuckyTimesPay : ClearResultAction
    {
        SlotUI_LuckyTimesPay ui;

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_LuckyTimesPay>();
            
            //잭팟 리플 꺼짐
            ui.m_slotback_chg.Set_JackPotHit(false);
            ui.m_slotback_chg.Set_Hit_Back(false);
            ui.m_slotback_chg.Set_Hit_BigWin(false);
            ui.m_slotback_chg.Init_Hit_Reel();
            ui.m_slotback_chg.Init_Hit_Reelback();
            ui.m_slotback_chg.Set_PayLine(false);

            base.onEnter();
        }
    }
}
