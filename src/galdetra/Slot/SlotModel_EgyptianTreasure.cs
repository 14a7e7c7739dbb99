/*
 * Keeps EgyptianTreasure spin state and decides jackpot mode from the current spin. It enters when
 * the treasure count reaches MAX_TREASURE_COUNT (12) outside treasure time. It exits when the
 * count is 0 during treasure time.
 */
namespace galdetra.Slot
{
	using UnityEngine;
    using DG.Tweening;
	using Telsavex.Dar2.SlotMachine;
    using SlotFramework;

    public class SlotModel_EgyptianTreasure : SlotModel
    {
        /// <summary>
        /// Remaining jackpot spins; set to 12 on entering jackpot mode and shown in the bottom
        /// notice text.
        /// </summary>
        public int m_jackpotCount;
        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_EgyptianTreasure();
        }

        public SpinResultMan_EgyptianTreasure spinResultMan { get { return (SpinResultMan_EgyptianTreasure)(m_spinResultMan); } }

        public const int MAX_TREASURE_COUNT = 12;

        public long m_pre_betmoney;
        public override bool enterJackpotSpinMode()
        {
            SingleSpinResultInfo_EgyptianTreasure currentSpin = spinResultMan.getCurrentSpin();

            if (currentSpin.nCurTreasureCount == MAX_TREASURE_COUNT && !currentSpin.bIsTreasureTime)
            {
                return true;
            }
            return false;
        }

        public override bool exitJackpotSpinMode()
        {
            SingleSpinResultInfo_EgyptianTreasure currentSpin = spinResultMan.getCurrentSpin();

            if (currentSpin.nCurTreasureCount == 0 && currentSpin.bIsTreasureTime)
            {
                return true;
            }
            return false;
        }
    }
}
