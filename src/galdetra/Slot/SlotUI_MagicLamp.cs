/*
 * MagicLamp UI data that adds the background switcher assigned in SlotManager_MagicLamp.Start.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotUI_MagicLamp : SlotUI
    {
        public Slotback_Change_MagicLamp slotback_chg;
    }
}
