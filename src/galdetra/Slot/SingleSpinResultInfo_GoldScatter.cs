/*
 * Gives this machine its own spin result type, with no members beyond the framework's
 * SingleSpinResultInfo.
 */
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class SingleSpinResultInfo_GoldScatter : SingleSpinResultInfo
    {
    }
}
