/*
 * Adds the game's background changer to the slot UI data.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotUI_WantedWild : SlotUI
    {
        public Slotback_Change_WantedWild slotback_chg;

        public SlotUI_WantedWild()
        {

        }
    }
}
