/*
 * Extends the per-spin result with the packet's bonus info and the free-spin groups attached to a
 * base spin.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_Medusa : SingleSpinResultInfo
    {
        public MedusaBonusInfo bonusInfo;

        public List<FreespinResultForRespin> freespinlist;

        /// <summary>
        /// Returns 0 when freespinlist is null; otherwise it returns the number of groups, not the
        /// number of spins inside them.
        /// </summary>
        public override int getFreespinCount()
        {
            int spincount = 0;

            if (freespinlist != null)
            {
                spincount = freespinlist.Count;
            }

            return spincount;
        }
    }
}
