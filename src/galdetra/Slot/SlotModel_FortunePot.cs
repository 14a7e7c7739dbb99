/*
 * Slot model that creates this game's spin-result manager. After game info arrives, it marks which
 * wild symbols occupy multi-row blocks on the reel strips.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
	public class SlotModel_FortunePot : SlotModel
    {
		public SlotModel_FortunePot() : base()
		{
		}

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_FortunePot();
        }

        public SpinResultMan_FortunePot spinResultMan
        {
            get
            {
                // A cast of the base field. It is valid because createResultMan always returns
                // this subclass.
                return (SpinResultMan_FortunePot)m_spinResultMan;
            }
        }

        public override void setGameInfoRes(GameInfo_Res gameInfoRes)
        {
            base.setGameInfoRes(gameInfoRes);
            // WILD2 becomes a 3-symbol block in both normal and free spins. WILD3 and WILD4 are
            // blocks only in free spins.
            m_reelDataMan.makeSymbolMultipleBlock(SpinMode.Normal, SymbolDefine.WILD2, 3);
            m_reelDataMan.makeSymbolMultipleBlock(SpinMode.Freespin, SymbolDefine.WILD2, 3);
            m_reelDataMan.makeSymbolMultipleBlock(SpinMode.Freespin, SymbolDefine.WILD3, 3);
            m_reelDataMan.makeSymbolMultipleBlock(SpinMode.Freespin, SymbolDefine.WILD4, 3);
        }
    }
}
