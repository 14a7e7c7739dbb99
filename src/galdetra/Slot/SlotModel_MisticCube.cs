/*
 * Extends the slot model with the state this game needs: the jewelry list, the jackpot spin count
 * and the last per-line bet. It also supplies a MisticCube result manager exposed through a typed
 * property.
 */
using UnityEngine;

using System.Collections.Generic;

using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using System.Net.Json;
using UnityEngine.UI;


namespace galdetra.Slot
{
    public class SlotModel_MisticCube : SlotModel
    {
        public const int MAX_JEWELRY_COUNT = 3;
        /// <summary>
        /// CheckContinueJackpotAction_MisticCube exits jackpot mode when m_jackpot_spin_count
        /// reaches this value.
        /// </summary>
        public const int MAX_JACKPOT_COUNT = 7;
        
        public List<_SpecialWildSymbolInfo> m_jewelry_List = null;

        public int m_jackpot_spin_count = 0;

        public long m_pre_betmoney = 0;


        public SlotModel_MisticCube() { }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_MisticCube();
        }

        /// <summary>
        /// The cast relies on m_spinResultMan having been created by createResultMan above.
        /// </summary>
        public SpinResultMan_MisticCube spinResultMan
        {
            get { return (SpinResultMan_MisticCube)m_spinResultMan; }
        }

        /// <summary>
        /// Returns true only when exactly 7 entries of m_jewelry_List have an llPrize of 3. For
        /// example, 7 such entries out of 9 gives true and 8 gives false; a null or empty list
        /// gives false.
        /// </summary>
        public override bool enterJackpotSpinMode()
        {
            int trueCount = 0;

            if (m_jewelry_List != null && m_jewelry_List.Count > 0)
            {
                for (int loop = 0; loop < m_jewelry_List.Count; loop++)
                {
                    if (m_jewelry_List[loop].llPrize == 3)
                        trueCount++;
                }

                if (trueCount == 7)
                    return true;
            }

            return false;
        }
    }
}
