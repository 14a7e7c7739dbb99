/*
 * Before each payline's symbol effect, moves the background off its normal look when the spin is a
 * normal one, then plays the base effect.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class SinglePayLineResultAction_CandyRush : SinglePayLineResultAction
    {
        public SinglePayLineResultAction_CandyRush(float fDuration):base(fDuration)
        {
        }

        override protected void playSymbolEffect(SlotCells cells)
        {
            SlotUI_CandyRush slotUI = dataBox.getData<SlotUI_CandyRush>();
            // This runs again for every payline shown. It is the same background call
            // CheckNextSpinModeAction_CandyRush makes before a bonus starts.
            if (m_model.currentSpinMode == SpinMode.Normal)
            {
                slotUI.slotback_change.Set_NormalSlotBack(false);
            }

            base.playSymbolEffect(cells);
        }
    }
}
