/*
 * UI holder that adds the background switcher and treasure gauge the free-spin and spin-complete
 * actions use.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using UnityEngine.UI;


namespace galdetra.Slot
{
    public class SlotUI_WrathOfZeus : SlotUI
    {
        public Slotback_Change_WrathOfZeus slotbackChange;
        public Guage_WrathOfZeus slotguage;
    }
}
