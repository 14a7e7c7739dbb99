/*
 * Plugs the CandyRush result manager into the model and exposes it under its own type. Jackpot
 * mode is reported as off.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotModel_CandyRush : SlotModel
    {
        public SlotModel_CandyRush()
        {
        }

        override public SpinResultMan createResultMan()
        {
            return new SpinResultMan_CandyRush();
        }

        public SpinResultMan_CandyRush spinResultMan
        {
            // The cast relies on m_spinResultMan having been created by createResultMan above.
            get { return (SpinResultMan_CandyRush)m_spinResultMan; }
        }

        override public bool isJackpotGameMode()
        {
            return false;
        }

    }
}
