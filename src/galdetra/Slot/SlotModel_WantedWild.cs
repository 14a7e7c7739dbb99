/*
 * Makes the model build this game's spin result manager and exposes it through a typed property
 * that casts the base field back to that type.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotModel_WantedWild : SlotModel
    {
        public SlotModel_WantedWild()
        {

        }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_WantedWild();
        }

        public SpinResultMan_WantedWild spinResultMan
        {
            get
            {
                return (SpinResultMan_WantedWild)m_spinResultMan;
            }
        }
    }
}
