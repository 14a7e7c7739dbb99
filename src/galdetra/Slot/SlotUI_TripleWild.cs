/*
 * Adds to SlotUI the second machine, its expectation effect and a Slotback_Change_TripleWild
 * component; SlotManager_TripleWild.Start fills them.
 */
using UnityEngine;

using SlotFramework;
using galdetra.Slot;

namespace galdetra.Slot {
    public class SlotUI_TripleWild : SlotUI
    {
        public Slotback_Change_TripleWild slotback_chg;
        public SeMachine_TripleWild semachine;

        public ExpectEffectBehaviour_SecondMachine expectEffect2;
    }
}
