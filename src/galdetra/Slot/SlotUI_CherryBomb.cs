/*
 * Adds the CherryBomb background controller and a second expectation effect to the shared slot UI
 * record.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotUI_CherryBomb : SlotUI
    {
        public Slotback_Change_CherryBomb slotbackChange;
        public ExpectEffectBehaviour expectEffect_b1;
    }
}
