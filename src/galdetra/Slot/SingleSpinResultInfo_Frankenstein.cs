/*
 * Extends a spin result with the free-spin multiplier and stack info that
 * SpinResultMan_Frankenstein copies from each spin answer.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_Frankenstein : SingleSpinResultInfo
    {
        public int freespinmulit;
        public FrankenStackInfo p1stackInfo;
    }
}
