/*
 * Adds the reel background switcher to the slot UI; SlotManager_NudgeWild assigns it in Start.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
    public class SlotUI_NudgeWild : SlotUI
    {
        public Slotback_Change_NudgeWild m_slotback_change;
    }
}
