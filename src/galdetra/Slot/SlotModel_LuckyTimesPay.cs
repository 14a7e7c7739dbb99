/*
 * Makes the model build a SpinResultMan_LuckyTimesPay and exposes it through a spinResultMan
 * property that casts the stored manager back to that type.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotModel_LuckyTimesPay : SlotModel
    {
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_LuckyTimesPay();
        }

        public SpinResultMan_LuckyTimesPay spinResultMan
        {
            get { return (SpinResultMan_LuckyTimesPay)m_spinResultMan; }
        }
    }
}
