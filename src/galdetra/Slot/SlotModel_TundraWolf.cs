/*
 * Makes the model create this game's spin result manager and exposes it under its own type, so
 * callers such as the spin packet handler can pass this game's answer packet straight to it.
 */
namespace galdetra.Slot
{
    //---------------------------------------------------------------
    // class - SlotModel_TundraWolf
    //---------------------------------------------------------------
    public class SlotModel_TundraWolf : SlotModel
    {
        //-----------------------------------------------------------
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_TundraWolf();
        }

        public new SpinResultMan_TundraWolf spinResultMan
        {
            get
            {
                return (SpinResultMan_TundraWolf)this.m_spinResultMan;
            }
        }
    }
}
