/*
 * Slot100 model. createResultMan supplies SpinResultMan_Slot100, the spinResultMan property
 * returns the stored manager cast to that type, and jackpot game mode is always off.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotModel_Slot100 : SlotModel
    {
        public SlotModel_Slot100() : base()
        {
        }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_Slot100();
        }

        public SpinResultMan_Slot100 spinResultMan
        {
            get { return (SpinResultMan_Slot100)m_spinResultMan; }
        }

        public override bool isJackpotGameMode()
        {
            return false;
        }
    }
}
