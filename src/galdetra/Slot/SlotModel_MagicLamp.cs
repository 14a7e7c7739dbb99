/*
 * MagicLamp model that creates a SpinResultMan_MagicLamp as its result manager. It exposes that
 * manager through a typed spinResultMan property that casts the inherited m_spinResultMan.
 */
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	public class SlotModel_MagicLamp : SlotModel
    {
        public SlotModel_MagicLamp() : base()
        {
          
        }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_MagicLamp();
        }

        public SpinResultMan_MagicLamp spinResultMan
        {
            get { return (SpinResultMan_MagicLamp)m_spinResultMan; }
        }       
    }
}
