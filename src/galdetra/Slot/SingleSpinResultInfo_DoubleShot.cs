namespace galdetra.Slot
{
    /// <summary>
    /// Adds the spin's multiplier, copied from the packet's nBonusMultiplier by
    /// SpinResultMan_DoubleShot.
    /// </summary>
    public class SingleSpinResultInfo_DoubleShot : SingleSpinResultInfo
    {
        public int nMultiplier;
    }
}
