/*
 * Names a state machine whose build step creates no states or transitions.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class JackpotSpinFSM : JMFSM
    {
        public JackpotSpinFSM() : base("JackpotSpinFSM")
        {
            build();
        }

        protected virtual void build()
        {
        }
    }
}
