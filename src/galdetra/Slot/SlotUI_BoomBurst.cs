/*
 * BoomBurst UI data, with the background switcher and hit board filled in by
 * SlotManager_BoomBurst.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotUI_BoomBurst : SlotUI
    {
        public Slotback_Change_BoomBurst slotback_chg;
        public HitDisplayBoard_BoomBurst hitDisplayBoard;
    }
}
