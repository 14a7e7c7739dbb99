/*
 * Animates a Text from one number to another over a set number of seconds, updating once per
 * frame. setIncrease, or the four-argument constructor, stores the range and clears the complete
 * flag. onEnter records the start time, and onUpdate writes the interpolated value until time runs
 * out. It then writes the exact target, calls the onCompleteIncreaseMoney hook and finishes.
 */
using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    /// <summary>
    /// Text的赢钱显示 在设定的时间从某个数值增长到某个数值
    /// </summary>
    public class IncreaseNumAction : JMAction
    {
        protected Text m_text;

        protected long m_from;
        protected long m_to;

        protected float m_durationSec;

        protected bool m_bComplete;

        /// <summary>
        /// 开始动画的时间
        /// </summary>
        private float m_timeStart = 0;

        public IncreaseNumAction()
        {
        }

        public IncreaseNumAction(Text text, long from, long to, float durationSec)
        {
            setIncrease(text, from, to, durationSec);
        }

        public void setIncrease(Text text, long from, long to, float durationSec)
        {
            m_text = text;
            m_from = from;
            m_to = to;
            m_durationSec = durationSec;

            m_bComplete = false;
        }

        public long getTargetValue()
        {
            return m_to;
        }

        protected override void onEnter()
        {
            increase();
        }
        protected override void onExit()
        {
            m_timeStart = 0f;
        }
        protected override void onUpdate()
        {
            // m_timeStart doubles as the running flag: it is above 0 only between onEnter and
            // completion or onExit, so updates outside that window do nothing.
            if (m_timeStart > 0)
            {
                float timePast = Time.time - m_timeStart;
                // Example: from 100 to 1,100 over 2 seconds, 0.5 seconds in gives progress 0.25
                // and shows 100 + 250 = 350. A zero duration makes progress infinite or NaN,
                // neither of which is below 1, so the count completes on the first update.
                float progress = timePast / m_durationSec;

                if (progress < 1f)
                {
                    // The cast truncates toward zero; the completion branch below writes m_to
                    // exactly.
                    long addValue = (long)((m_to - m_from) * (double)progress);
                    setText(m_from + addValue);
                }
                else
                {
                    m_timeStart = 0;
                    m_bComplete = true;

                    setText(m_to);

                    onCompleteIncreaseMoney();
                    finish();
                }
            }
        }

        protected IncreaseNumAction increase()
        {
            m_timeStart = Time.time;

            return this;
        }

        protected void onCallback(float f)
        {
            setText((long)f);
        }

        protected void setText(long num)
        {
            m_text.text = CurrencyFormatter.formatNumber(num, false);
        }

        protected virtual void onCompleteIncreaseMoney()
        {
        }

        public bool isComplete()
        {
            return m_bComplete;
        }

    }
}
