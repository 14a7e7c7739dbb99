/*
 * Counts a displayed amount from one value to another over a set time, advancing it linearly each
 * frame in Update, and plays a looping coin sound while counting. start records the span and
 * begins the sound. Update writes the interpolated amount until the time is up and then calls
 * skip. skip writes the final value, can run the completion callback, and stops the sound. skip
 * can also be called early to jump straight to the end.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace SlotFramework
{
	public class MoneyIncrease : MonoBehaviour
	{
		[SerializeField]
		private Text		m_text;

		private float		m_timeStart = -1;
		protected long		m_from;
		protected long		m_to;
		protected float		m_durationSec;
		protected bool		m_bComplete;
		protected Action	m_onComplete;
		protected string	m_suffix;
		
		/// <summary>
		/// This guard makes the loop sound start once and the stop sound play once per count.
		/// </summary>
		private bool		m_bPlayingCoinSound = false;
        protected string    m_strSoundKeyCoinLoop = null;
        protected string    m_strSoundKeyCoinStop = null;

		public void setSoundKey(string coinLoopKey, string coinStopKey)
		{
			m_strSoundKeyCoinLoop = coinLoopKey;
			m_strSoundKeyCoinStop = coinStopKey;
		}

		public void setUIText(Text text)
		{
			m_text = text;
		}

		public void start(long from, long to, float durationSec, Action onComplete = null)
		{
			m_from = from;
			m_to = to;
			m_durationSec = durationSec;
			m_bComplete = false;
			m_onComplete = onComplete;		
			m_timeStart = Time.time;
			
			playCoinSound();
		}

		protected void playCoinSound()
		{
			if (! m_bPlayingCoinSound)
			{
				m_bPlayingCoinSound = true;
				if (!string.IsNullOrEmpty(m_strSoundKeyCoinLoop))
				{
					SoundManager.PlayFX(m_strSoundKeyCoinLoop, true, true);
				}
			}
		}

		protected void stopCoinSound()
		{
			if (m_bPlayingCoinSound)
			{
				m_bPlayingCoinSound = false;
				if (!string.IsNullOrEmpty(m_strSoundKeyCoinStop))
				{
					SoundManager.PlayFX(m_strSoundKeyCoinStop, false, false);
				}

                if (!string.IsNullOrEmpty(m_strSoundKeyCoinLoop))
                {
                    SoundManager.StopFX(m_strSoundKeyCoinLoop);
                }
			}
		}

		/// <summary>
		///		보상해줌
		/// </summary>
		/// <param name="bCallback">콜백 처리할까?</param>
		public void skip(bool bCallback)
		{
			if (! m_bComplete)
			{
				m_timeStart = -1;
				m_bComplete = true;
				setText(m_to);
				if (bCallback)
				{
					onCompleteIncreaseMoney();
				}
			}
			// This runs even when the count is already complete, so any call to skip stops the
			// sound.
			stopCoinSound();
		}

		/// <summary>
		/// Gets the target value.
		/// </summary>
		/// <returns>The target value.</returns>
		public long getTargetValue()
		{
			return m_to;
		}

		void Update()
		{
			if (! m_bComplete)
			{
				float passedTime = Time.time - m_timeStart;
				// For example, counting from 1000 to 2000 over 2 seconds, at 0.5 seconds progress
				// is 0.25 and the text shows 1250. A zero duration never passes the progress < 1
				// test, so the first Update finishes the count at once.
				float progress = passedTime / m_durationSec;
				if (progress < 1)
				{
					long add = (long)((double)(m_to - m_from) * progress);
					setText(m_from + add);
				}
				else
				{
					skip(true);
				}
			}
		}

		protected virtual void onCompleteIncreaseMoney()
		{
			if (m_onComplete != null)
			{
				m_onComplete();
			}
		}

		public bool isComplete()
		{
			return m_bComplete;
		}

		protected void setText(long num)
		{
			m_text.text = CurrencyFormatter.formatNumber(num, false) + m_suffix;
		}

		public void setSuffix(string suffix)
		{
			m_suffix = suffix;
		}

		void OnDestroy()
		{
			stopCoinSound();
		}
	}
}
