/*
 * Holds DoubleShot spin state and maps it to display values. Because the result manager is the
 * DoubleShot type, each current spin carries a multiplier. setGameInfoRes appends one extra reel
 * of alternating BLANK and multiplier symbols after the base reels. stopPosMultiplier turns the
 * spin's multiplier into a stop position on that reel. getDisplayPayIndex turns three symbols into
 * the pay-table row that HitDisplayBoard_DoubleShot highlights.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;
    using Telsavex.Dar2.SlotMachine;

    public class SlotModel_DoubleShot : SlotModel
    {
        /// <summary>
        /// Holds the single multiplier reel; the same ReelData object is also appended to
        /// m_reelDataMan.lstReels.
        /// </summary>
        private ReelsData lstMultiplierReels;

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_DoubleShot();
        }

        public SpinResultMan_DoubleShot spinResultMan { get { return (SpinResultMan_DoubleShot)(m_spinResultMan); } }

        public ReelsData multiplierReels { get { return lstMultiplierReels; } }

        public override void setGameInfoRes(GameInfo_Res gameInfoRes)
        {
            base.setGameInfoRes(gameInfoRes);
            // The null check stops later calls from appending a second multiplier reel. The ten
            // entries place X2, X5, X7, X10 and X25 at indices 1, 3, 5, 7 and 9.
            if (lstMultiplierReels == null)
            {
                lstMultiplierReels = new ReelsData();
                ReelData multiplierReel = new ReelData();
                lstMultiplierReels.Add(multiplierReel);
                multiplierReel.Add((SymbolData)SymbolDefine.BLANK);
                multiplierReel.Add((SymbolData)SymbolDefine_DoubleShot.MULTIPLIER_X2);
                multiplierReel.Add((SymbolData)SymbolDefine.BLANK);
                multiplierReel.Add((SymbolData)SymbolDefine_DoubleShot.MULTIPLIER_X5);
                multiplierReel.Add((SymbolData)SymbolDefine.BLANK);
                multiplierReel.Add((SymbolData)SymbolDefine_DoubleShot.MULTIPLIER_X7);
                multiplierReel.Add((SymbolData)SymbolDefine.BLANK);
                multiplierReel.Add((SymbolData)SymbolDefine_DoubleShot.MULTIPLIER_X10);
                multiplierReel.Add((SymbolData)SymbolDefine.BLANK);
                multiplierReel.Add((SymbolData)SymbolDefine_DoubleShot.MULTIPLIER_X25);
                m_reelDataMan.lstReels.Add(multiplierReel);
            }
        }

        public bool isMultiplierHit()
        {
            return getMultiplier() > 1;
        }

        public int getMultiplier()
        {
            SingleSpinResultInfo_DoubleShot currentSpin = spinResultMan.getCurrentSpin();
            if (currentSpin != null)
            {
                return currentSpin.nMultiplier;
            }
            // With no current spin the multiplier is 1, which isMultiplierHit reads as no hit.
            return 1;
        }

        public ReelStopPos stopPosMultiplier
        {
            get
            {
                int multiplier = getMultiplier();
                int stopIndex = 0;
                if (multiplier == 2)
                {
                    stopIndex = 1;
                }
                else if (multiplier == 5)
                {
                    stopIndex = 3;
                }
                else if (multiplier == 7)
                {
                    stopIndex = 5;
                }
                else if (multiplier == 10)
                {
                    stopIndex = 7;
                }
                else if (multiplier == 25)
                {
                    stopIndex = 9;
                }
                else
                {
                    // Any other multiplier, 1 included, picks an even stopIndex from 0 to 10 at
                    // random, because the integer Range excludes 6.
                    stopIndex = UnityEngine.Random.Range(0, 6) * 2;
                }
                ReelStopPos stopPos = new ReelStopPos();
                // The stored position is one less than the symbol's index: a x5 result, at index
                // 3, stores 2.
                stopPos.Add(stopIndex - 1);
                return stopPos;
            }
        }

        private bool isBARType(int id)
        {
            // A range check on symbol ids, so any id from PIC3 to PIC5 inclusive counts.
            return id >= SymbolDefine.PIC3 && id <= SymbolDefine.PIC5;
        }

        public int getDisplayPayIndex()
        {
            int left = (int)getSymbolData(0, 1);
            int center = (int)getSymbolData(1, 1);
            int right = (int)getSymbolData(2, 1);
            // For three of a kind, PIC1 to PIC6 give rows 1, 2, 4, 5, 6 and 7; row 3 is never
            // returned here.
            bool bAllSame = SymbolDefine.sameSymbol(left, center) && SymbolDefine.sameSymbol(center, right) && SymbolDefine.sameSymbol(left, right);
            if (bAllSame)
            {
                if (left == SymbolDefine.PIC1)
                    return 1;
                if (left == SymbolDefine.PIC2)
                    return 2;
                if (left == SymbolDefine.PIC3)
                    return 4;
                if (left == SymbolDefine.PIC4)
                    return 5;
                if (left == SymbolDefine.PIC5)
                    return 6;
                if (left == SymbolDefine.PIC6)
                    return 7;
            }
            else
            {
                // On mixed lines, any PIC6 gives row 7. BAR-type outer symbols with a BAR-type or
                // wild center give row 8. Anything else, including three of a kind of an unlisted
                // symbol, gives 0.
                if (left == SymbolDefine.PIC6 || center == SymbolDefine.PIC6 || right == SymbolDefine.PIC6)
                {
                    return 7;
                }
                if (isBARType(left) && (isBARType(center) || SymbolDefine.IsWild(center)) && isBARType(right))
                {
                    return 8;
                }
            }
            return 0;
        }
    }
}
