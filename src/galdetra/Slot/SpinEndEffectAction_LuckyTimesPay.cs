/*
 * Switches the LuckyTimesPay background back to the normal reels when the spin effect stops, and
 * does nothing if no background component was found.
 */
using UnityEngine;

namespace galdetra.Slot
{
    //스핀 로울링 끝나고 리플 원상복구 
    public class SpinEndEffectAction_LuckyTimesPay : SpinEndEffectAction 
    {
        protected override void stopEffect()
        {
            SlotUI_LuckyTimesPay ui = dataBox.getData<SlotUI_LuckyTimesPay>();

            if (ui.m_slotback_chg != null)
            {
                ui.m_slotback_chg.Set_SpinReel(false);
            }
        }
    }
}
