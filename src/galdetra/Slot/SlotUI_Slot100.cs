/*
 * Adds the Slot100 background effect controller to the shared UI; SlotManager_Slot100 assigns it
 * in Start.
 */
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra;

namespace galdetra.Slot
{
    public class SlotUI_Slot100 : SlotUI
    {
        public Slotback_Change_Slot100 slotback_chg;
    }
}
