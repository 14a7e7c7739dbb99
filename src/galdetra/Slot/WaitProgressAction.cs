/*
 * Waits m_fDelay seconds of Time.time and reports the elapsed fraction through setProgress on
 * every update, finishing once the delay has passed. A delay of zero or less finishes on entry
 * without reporting any progress.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{   
    // 잠시기다림
    public class WaitProgressAction : ProgressBaseAction
    {
        private float m_fStartTime;
        protected float  m_fDelay;

        public WaitProgressAction(float fDelay, float fStartPercent, float fEndPercent) 
            : base(fStartPercent, fEndPercent)
        {
            m_fDelay = fDelay;
        }

        protected override void onEnter ()
        {   
            if (m_fDelay <= 0f)
            {
                finish();
            }
            else
            {
                m_fStartTime = Time.time;
                setProgress(0f);
            }
        }

        protected override void onUpdate ()
        {
            float fTime = Time.time - m_fStartTime;

            if (fTime >= m_fDelay)
            {
                setProgress(1f);
                finish();
            }
            else
            {
                // With a 2 second delay, 0.5 seconds after entry this reports 0.25; at 2 seconds
                // or later the branch above reports exactly 1 and finishes.
                setProgress(fTime / m_fDelay);
            }
        }
    }
}
