/*
 * Declares the CherryBomb reel type, adding nothing to the base stoppable reel.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class StoppableReel_CherryBomb : StoppableReel
    {
        public StoppableReel_CherryBomb()
            : base()
        {

        }
    }
}
