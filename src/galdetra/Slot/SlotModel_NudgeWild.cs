/*
 * Makes the NudgeWild model create a SpinResultMan_NudgeWild and exposes the inherited result
 * manager through a property cast to that type.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
    public class SlotModel_NudgeWild : SlotModel
    {
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_NudgeWild();
        }

        public SpinResultMan_NudgeWild spinResultMan
        {
            get { return (SpinResultMan_NudgeWild)m_spinResultMan; }
        }
    }
}
