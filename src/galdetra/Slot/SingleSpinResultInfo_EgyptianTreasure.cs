/*
 * Adds the treasure gauge count, treasure-time flag, treasure kind and reward that the
 * EgyptianTreasure model and actions read.
 */
namespace galdetra.Slot
{
    public class SingleSpinResultInfo_EgyptianTreasure : SingleSpinResultInfo
    {
        public int nCurTreasureCount;
        public bool bIsTreasureTime;
        public Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type eTreasureKind;
        public long llTreasureReward;
    }
}
