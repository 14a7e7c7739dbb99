/*
 * Counts a UI Text up from zero to a win amount in one, two or three timed stages chosen by the
 * win tier, with a looping coin sound while it runs. BigwinStart stores the final amount and the
 * callback, then chains start calls through onNext lambdas. Update interpolates each stage
 * linearly per frame; when a stage's time runs out it starts the next stage or calls skip(true).
 * skip writes the final amount, marks completion, optionally runs the callback and stops the
 * sound. m_text must be set before counting, since setText writes to it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
	public class BigwinMoneyIncrease : MonoBehaviour
	{
		/// <summary>
		/// Stage lengths in seconds; an Incredible win runs all three back to back, 5 + 6 + 4 = 15
		/// seconds.
		/// </summary>
		private float DURATION_BIGWIN = 5.0f;
		private float DURATION_AMAZING = 6.0f; // duration_bigwin + duration_amazing sec에 도달
		private float DURATION_INCREDIBLE = 4.0f; // duration_bigwin + duration_amazing + duration_incredibele sec에 도달

		/// <summary>
		/// Multiples of the total bet where the earlier stages stop: with a total bet of 100, the
		/// Big stage ends at 500 and the Amazing stage at 1000.
		/// </summary>
		private int MUTI_BIGWIN = 5;
		private int MUTI_AMAZING = 10;
		private int MUTI_INCREDIBLE = 20;

		[SerializeField]
		private Text m_text;

		protected long m_from;
		protected long m_to;
		protected long m_Endto;
		protected float m_durationSec;
		protected bool m_bComplete = true;
		protected Action m_onComplete;
		protected Action m_onNext;
		protected string m_suffix;
		private float m_timeStart = -1;
		private bool m_isEnd;

		private bool m_bPlayingCoinSound;
		protected string m_strSoundKeyCoinLoop;
		protected string m_strSoundKeyCoinStop;
		
		public void setSoundKey(string coinLoopKey, string coinStopKey)
		{
			m_strSoundKeyCoinLoop = coinLoopKey;
			m_strSoundKeyCoinStop = coinStopKey;
		}

		public void setUIText(Text text)
		{
			m_text = text;
		}


		// Big Win 고유 함수는 추가되면 여기로 넣어주세요
		public void BigwinStart(long to, long totalbet, BigWinType type, Action onComplete)
		{
			// skip shows m_Endto, not the current stage's target, so skipping during an early
			// stage jumps straight to the full win.
			m_Endto = to;
			m_onComplete = onComplete;

			if (type == BigWinType.Big)
			{
				start(0, to, DURATION_BIGWIN, true);
			}
			else if (type == BigWinType.Amazing)
			{
				// Update calls the lambda when this stage's time is up; the inner start then
				// resets from, to and the clock for the next stage.
				start(0, totalbet*MUTI_BIGWIN, DURATION_BIGWIN, false, () =>
				{
					start(totalbet * MUTI_BIGWIN, to, DURATION_AMAZING, true);
				});
			}
			else if (type == BigWinType.Incredible )
			{
				start(0, totalbet * MUTI_BIGWIN, DURATION_BIGWIN, false, () =>
				{
					start(totalbet * MUTI_BIGWIN, totalbet * MUTI_AMAZING, DURATION_AMAZING, false, () =>
					{
						start(totalbet *MUTI_AMAZING, to, DURATION_INCREDIBLE, true);
					});
				});
			}
		}

		// duration은 초
		public void start(long from, long to, float durationSec, bool isEnd, Action onNext = null)
		{
			m_from = from;
			m_to = to;
			m_durationSec = durationSec;
			m_bComplete = false;
			m_onNext = onNext;
			// The stage clock; if durationSec is zero, the first Update ends the stage, because
			// the division gives infinity or NaN and neither is below 1.
			m_timeStart = Time.time;

			// This runs for every stage, but the flag in playCoinSound keeps the loop from
			// restarting between stages.
			playCoinSound();
		}

		protected void playCoinSound()
		{
			if (!m_bPlayingCoinSound)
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

		public void skip(bool bCallback)
		{
			if (!m_bComplete)
			{
				m_timeStart = -1;
				m_bComplete = true;
				
				setText(m_Endto);

				if (bCallback)
				{
					onCompleteIncreaseMoney();
				}
			}
			// This runs even when counting has already finished, so a second skip or OnDestroy
			// still stops the loop.
			stopCoinSound();
		}

		public long getTargetValue()
		{
			return m_to;
		}

		void Update()
		{
			if (!m_bComplete)
			{
				float deltaTime = Time.time - m_timeStart;
				// Example: stage 500 to 2000 over 6 seconds, with 3 seconds elapsed, gives a rate
				// of 0.5 and an offset of 750, so the text shows 1250.
				float rate = deltaTime / m_durationSec;
				if (rate < 1.0f)
				{
					long offset = (long)((double)(m_to - m_from) * rate);
					setText(m_from + offset);
				}
				else
				{
					// 다음으로
					if (m_onNext != null)
					{
						// A chained stage calls start again, which sets m_bComplete back to false,
						// so counting goes on without a gap.
						m_onNext();
					}
					else
					{
						skip(true);
					}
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
