/*
 * Extends the slot UI with the background component that the free-spin enter and exit action
 * switches.
 */
namespace galdetra.Slot
{
    //---------------------------------------------------------------
    // class - SlotUI_TundraWolf
    //---------------------------------------------------------------
    public class SlotUI_TundraWolf : SlotUI
    {
        public Slotback_Change_TundraWolf slotback_chg;
    }
}
