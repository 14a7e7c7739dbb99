/*
 * A BoomBurst spin result with two extra counts, which SpinResultMan_BoomBurst copies from the
 * server result.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SingleSpinResultInfo_BoomBurst : SingleSpinResultInfo
    {
        public int s2num = 0;
        public int s3num = 0;
    }
}
