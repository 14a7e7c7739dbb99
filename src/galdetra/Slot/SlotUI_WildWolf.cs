/*
 * Slot UI data extended with the WildWolf background and wild overlay controller.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotUI_WildWolf : SlotUI
    {
        public Slotback_Change_WildWolf slotback_chg = null;

    }
}
