/*
 * Slot model with this slot's result manager and a simple integer pot counter. Init_Pot resets the
 * counter, Plus_Pot adds one per wild bat, and NowPot reads it for the backdrop display.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotModel_FortunePotDeluxe : SlotModel
    {
        /// <summary>
        /// Reset by the bottom UI init and after a jackpot, raised by one for each WILD1 in
        /// spin-complete.
        /// </summary>
        int m_getpot;
        public SlotModel_FortunePotDeluxe():base() {}
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_FortunePotDeluxe();
        }
        /// <summary>
        /// Casts the base result manager to this slot's type. createResultMan supplies that type,
        /// so the cast holds.
        /// </summary>
        public SpinResultMan_FortunePotDeluxe spinResultMan
        {
            get
            {
                return (SpinResultMan_FortunePotDeluxe)m_spinResultMan;
            }
        }

        public override void setGameInfoRes(GameInfo_Res gameInfoRes)
        {
            base.setGameInfoRes(gameInfoRes);
        }

        public void Plus_Pot()
        {
            m_getpot++;
        }

        public void Init_Pot()
        {
            m_getpot = 0;
        }

        public int NowPot()
        {
            return m_getpot;
        }
    }
}
