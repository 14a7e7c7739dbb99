/*
 * Adds two public references, slotback_chg and bonus_controller, to SlotUI.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
    public class SlotUI_Medusa : SlotUI
    {
        public Slotback_Change_Medusa slotback_chg;

        public Bonusgame_Controller_Medusa bonus_controller;

    }
}
