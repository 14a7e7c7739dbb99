/*
 * Names a state machine whose build step adds no states or transitions.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotResultFSM : JMFSM
    {
        public SlotResultFSM() : base("SlotResultFSM")
        {
            build();
        }

        protected virtual void build()
        {
        }
    }
}
