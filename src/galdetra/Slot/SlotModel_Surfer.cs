/*
 * Model that supplies a SpinResultMan_Surfer through createResultMan. Its spinResultMan property
 * returns that manager cast to the Surfer type, so callers reach the Surfer methods directly.
 */
namespace galdetra.Slot
{
    /**
     * Ïä¨Î°ØÏùò Logical ÌáåÏÊ§ Ï∂îÏÉÅÌôî
	 */
    public class SlotModel_Surfer : SlotModel
    {
        public SlotModel_Surfer() { }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_Surfer();
        }

        public SpinResultMan_Surfer spinResultMan
        {
            get
            {
                return (SpinResultMan_Surfer)m_spinResultMan;
            }
        }
    }
}
