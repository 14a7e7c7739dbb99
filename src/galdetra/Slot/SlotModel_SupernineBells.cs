/*
 * Model that makes the base create a SpinResultMan_SupernineBells through createResultMan. Its
 * spinResultMan property hides the base one and returns that manager cast to the game type.
 */
namespace galdetra.Slot
{
    /**
     * Ïä¨Î°ØÏùò Logical ÌáåÏÊ§ Ï∂îÏÉÅÌôî
	 */
    public class SlotModel_SupernineBells : SlotModel
    {
        public SlotModel_SupernineBells() { }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_SupernineBells();
        }

        public SpinResultMan_SupernineBells spinResultMan
        {
            get
            {
                // The cast throws InvalidCastException if m_spinResultMan holds any other manager
                // type.
                return (SpinResultMan_SupernineBells)m_spinResultMan;
            }
        }
    }
}
