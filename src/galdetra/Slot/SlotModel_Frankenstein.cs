/*
 * Adds the stored pre-free-spin win and makes the model build this slot's result manager; the
 * spinResultMan cast throws if m_spinResultMan holds another type.
 */
using System.Net.Json;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotModel_Frankenstein : SlotModel
    {
        /// <summary>
        /// Set on free-spin entry and subtracted from the bottom win by the free-spin result popup.
        /// </summary>
        public long beforefreespin_money = 0;
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_Frankenstein();
        }

        public SpinResultMan_Frankenstein spinResultMan
        {
            get { return (SpinResultMan_Frankenstein)this.m_spinResultMan; }
        }
    }
}
