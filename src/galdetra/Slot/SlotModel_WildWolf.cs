/*
 * WildWolf model whose result manager is the WildWolf type. spinResultMan casts the stored manager
 * and throws InvalidCastException if it holds another type.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotModel_WildWolf : SlotModel
    {
        public SlotModel_WildWolf() : base() { }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_WildWolf();
        }

        public SpinResultMan_WildWolf spinResultMan
        {
            get { return (SpinResultMan_WildWolf)m_spinResultMan; }
        }
    }
}
