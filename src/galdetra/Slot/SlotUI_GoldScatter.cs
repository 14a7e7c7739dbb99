/*
 * Adds the hit display board and free-spin event components, which SlotManager_GoldScatter.Start
 * fills from the canvas.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class SlotUI_GoldScatter : SlotUI
    {
		public HitDisplayBoard_GoldScatter  hitDisplayBoard;
        public FreeSpinEvent_GoldScatter freespinevent;
    }
}
