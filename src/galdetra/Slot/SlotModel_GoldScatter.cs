/*
 * Makes the model create a SpinResultMan_GoldScatter and exposes it typed through spinResultMan.
 * The cast there throws InvalidCastException if m_spinResultMan holds another type.
 */
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotModel_GoldScatter : SlotModel
    {
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_GoldScatter();
        }

        public new SpinResultMan_GoldScatter spinResultMan
        {
            get
            {
                return (SpinResultMan_GoldScatter)m_spinResultMan;
            }
        }
    }
}
