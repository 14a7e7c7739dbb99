/*
 * Holds the deposits and caps of the diamond and star lounge jackpots, copied from a server
 * LoungeJackpotInfo by importFrom. It turns them into a fill ratio or a spin check for each
 * jackpot type.
 */
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    public class LJInfo
    {
        // eLJType별 연동.
        public bool bInLounge;
        public long DiaDeposit;
        public long DiaMax;
        public long StarDeposit;
        public long StarMax;
        public _LoungeJackpotInfo LJWheelInfo;

        public LJInfo()
        {
        }

        /// <summary>
        /// Copies only the four deposit and cap values; bInLounge and LJWheelInfo are left as they
        /// were.
        /// </summary>
        public void importFrom(Telsavex.Dar2.GDS.LoungeJackpotInfo info )
        {
            DiaDeposit = info.DiaDeposit;
            DiaMax = info.DiaMax;
            StarDeposit = info.StarDeposit;
            StarMax = info.StarMax;
        }

        /// <summary>
        /// The ratio is capped at 1: a deposit of 30 against a max of 120 gives 0.25, and a deposit
        /// of 150 gives 1. A zero cap returns 0 instead of dividing, and any other type also
        /// returns 0.
        /// </summary>
        public float getRatio(LoungeJackpotType eType)
        {
            if( eType == LoungeJackpotType.LJT_DIAMOND)
            {
                if (DiaMax == 0)
                    return 0.0f;
                if ( DiaDeposit > DiaMax)
                    return 1.0f;
                return (float)DiaDeposit / DiaMax;
            }
            else if( eType == LoungeJackpotType.LJT_STAR)
            {
                if (StarMax == 0)
                    return 0.0f;
                if (StarDeposit > StarMax)
                    return 1.0f;
                return (float)StarDeposit / StarMax;
            }
            return 0.0f;
        }

        public bool isSpinable(LoungeJackpotType eType)
        {
            if (eType == LoungeJackpotType.LJT_DIAMOND)
            {
                // True once the deposit reaches its cap; a type other than diamond or star is
                // never spinnable.
                return DiaDeposit >= DiaMax;
            }
            else if (eType == LoungeJackpotType.LJT_STAR)
            {
                return StarDeposit >= StarMax;
            }
            return false;
        }
    }
}
