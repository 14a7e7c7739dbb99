/*
 * Calls an action now and then again at a fixed interval, either forever or for a set count. It
 * uses chained DOTween delayed calls that ignore time scale. Each run schedules the next call
 * before invoking the action. clear kills the pending call without completing it, which stops the
 * chain.
 */
using UnityEngine;
using DG.Tweening;
using System;

namespace SlotFramework
{
    public class Repeater
    {
        private Tween m_tweenRefresh = null;

        private int m_repeatCount;
        private float m_fInterval;
        private Action m_action;

        private int m_runCount;

        public Repeater(float fInterval, Action action)
        {
            m_fInterval = fInterval;
            m_action = action;
            m_repeatCount = 0;
            m_runCount = 0;

            tweenRepeat();
        }

		/// <summary>
		///		반복 횟수
		/// </summary>
		/// <param name="repeat">0 : 무수히 반복<br/>0 > 반복 횟수</param>
        public Repeater(float fInterval, Action action, int repeat)
        {
            m_fInterval = fInterval;
            m_action = action;
            m_repeatCount = repeat;
            m_runCount = 0;

            tweenRepeat();
        }
		
        private void tweenRepeat()
        {
            clear();

            m_runCount++;

            // Counts are 1-based: with repeat 3 the action runs on counts 1 to 3 and count 4 stops
            // the chain, while repeat 0 never stops it.
            if (m_repeatCount > 0 && m_runCount > m_repeatCount)
            {
                return;
            }

            m_tweenRefresh = DOVirtual.DelayedCall(m_fInterval, tweenRepeat, true);

            if (m_action != null)
            {
                m_action();
            }
        }
		
		public void clear()
		{
			if (m_tweenRefresh != null)
			{
                m_tweenRefresh.Kill(false);
                m_tweenRefresh = null;
			}
		}

        public void run()
        {
            if (m_action != null)
            {
                m_action();
            }
        }
    }
}
