/*
 * Per-spin result that also carries the multiplier taken from the spin answer packet.
 */
namespace galdetra.Slot
{
    public class SingleSpinResultInfo_WildWolf : SingleSpinResultInfo
    {
        public int freeSpinMulti;

        public SingleSpinResultInfo_WildWolf() : base() { }
    }
}
