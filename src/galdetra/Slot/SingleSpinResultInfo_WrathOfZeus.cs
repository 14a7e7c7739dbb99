/*
 * Per-spin result for this game: the common result plus the multiplier cell list and the bonus
 * money, multiplier and count.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_WrathOfZeus : SingleSpinResultInfo
    {
        public System.Collections.Generic.List<_ZeusFreespinInfo> lstMultipliers;
        public long bonusmoney;
        public int multi;
        public int bonuscount;
    }
}
