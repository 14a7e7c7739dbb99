/*
 * Extends the spin result with the bomb multiplier cells received for this spin.
 */
using System.Collections.Generic;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_CherryBomb : SingleSpinResultInfo
    {        
        public List<CherryBombMultiplierInfo> lstMultipliers;

    }
}
