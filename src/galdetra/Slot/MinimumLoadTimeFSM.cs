/*
 * Pads loading to a minimum duration. WaitMinData holds the time loading began, and
 * WaitMinimumLoadAction waits only for the part of the minimum that has not yet elapsed.
 */
using UnityEngine;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    // 최소로딩시간 측정
    public class WaitMinData : IJMData
    {
        public float fLoadingStartTime;
    }


    public class WaitMinimumLoadAction : WaitProgressAction
    {
        float m_fMinWaitTime;
        public WaitMinimumLoadAction(float fMinWaitTime, float fStartPercent, float fEndPercent)
            : base(0, fStartPercent, fEndPercent)
        {
            m_fMinWaitTime = fMinWaitTime;
        }

        protected override void onEnter()
        {
            float fStartTime = dataBox.getData<WaitMinData>().fLoadingStartTime;
            if (fStartTime > 0f)
            {
                // With a 3 s minimum, a start of 10 and a Time.time of 11.2, the wait is 3 - 1.2 =
                // 1.8 s; a start time of 0 or less leaves m_fDelay unchanged.
                m_fDelay = m_fMinWaitTime - (Time.time - fStartTime);
            }
            base.onEnter();
        }
    }

}
