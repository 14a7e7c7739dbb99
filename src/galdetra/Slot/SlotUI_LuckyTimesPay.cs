/*
 * Holds the background component that LuckyTimesPay actions toggle; SlotManager_LuckyTimesPay
 * assigns it in Start.
 */
using UnityEngine;

namespace galdetra.Slot
{
    //리플 연출처리.
    public class SlotUI_LuckyTimesPay : SlotUI
    {
        public Slotback_Change_LuckyTimesPay m_slotback_chg;
    }
}
