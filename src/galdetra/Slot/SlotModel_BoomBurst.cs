/*
 * BoomBurst slot model that creates and exposes the game's own spin result manager.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotModel_BoomBurst : SlotModel
    {
        public SlotModel_BoomBurst() : base()
        {
        }

        /// <summary>
        /// This factory always returns SpinResultMan_BoomBurst, and the cast in spinResultMan
        /// relies on that.
        /// </summary>
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_BoomBurst(); 
        }
        public SpinResultMan_BoomBurst spinResultMan
        {
            // The cast throws InvalidCastException if m_spinResultMan holds any other type.
            get { return (SpinResultMan_BoomBurst)m_spinResultMan; }
        }
    }
}
