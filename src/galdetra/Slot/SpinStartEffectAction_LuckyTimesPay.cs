/*
 * Switches the LuckyTimesPay background to the spin reels and roll when the spin effect plays, and
 * skips the call if no background component was found.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    //시작 스핀때 밝은 리플로 변경처리..
    public class SpinStartEffectAction_LuckyTimesPay : SpinStartEffectAction
    {
        protected override void playEffect()
        {
            SlotUI_LuckyTimesPay ui = dataBox.getData<SlotUI_LuckyTimesPay>();

            if (ui.m_slotback_chg != null)
            {
                ui.m_slotback_chg.Set_SpinReel(true);
            }
        }
    }
}
