namespace galdetra.Slot
{
    /// <summary>
    /// Adds the hit display board and multiplier machine that SlotManager_DoubleShot fills in
    /// Start.
    /// </summary>
    public class SlotUI_DoubleShot : SlotUI
    {
        public HitDisplayBoard_DoubleShot hitDisplayBoard;
        public MultiplierMachine_DoubleShot multiplierMachine;
    }
}
