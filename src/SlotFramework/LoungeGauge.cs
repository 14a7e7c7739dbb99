/*
 * Shows an integer within a range by sliding a transform between two local x positions and
 * printing the value as text. setProgValue jumps to a value and setProgValueAni tweens to it with
 * DOTween. Both clamp into the range set by setRange, and both first kill any running tween with
 * completion, so the old tween snaps to its end and fires its callback. m_nValue keeps the last
 * target, and the next tween starts from it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SlotFramework
{
	/// <summary>
	/// 라운지 사운드바 게이지
	/// </summary>
	public class LoungeGauge : MonoBehaviour
	{
        [SerializeField]
        private Transform _TfmGauge;
        [SerializeField]
        private float _GaugeMinPosX;
        [SerializeField]
        private float _GaugeMaxPosX;
        [SerializeField]
        Text m_txtValue;

        /// <summary>
        /// These defaults give a 0 to 100 range until setRange is called.
        /// </summary>
        private int m_nMax = 100;
        private int m_nMin = 0;
        private int m_nValue = 0;

        private Tweener m_tweener = null;

        void Awake()
        {
            if (_TfmGauge == null)
            {
                _TfmGauge = transform;
            }
            setGuage(0);
        }

        private void setGuage(float fillAmount)
        {
            if (_TfmGauge != null)
            {
                // Maps a fill of 0..1 linearly onto x and keeps y, so with min -200, max 200 and
                // fill 0.25, x is -200 + 0.25 * 400 = -100.
                _TfmGauge.localPosition = new Vector2(_GaugeMinPosX + (fillAmount * (_GaugeMaxPosX - _GaugeMinPosX)), _TfmGauge.localPosition.y);
            }
        }

        void OnDestroy()
        {
            clear();
        }

        public void setProgValue(int value)
        {
            clear();

            if (value < m_nMin)
            {
                value = m_nMin;
            }

            if (value > m_nMax)
            {
                value = m_nMax;
            }

            // When min equals max the division would be by zero, so only the text updates.
            if (m_nMax != m_nMin)
            {
                // The fill measures the value from the minimum across the span.
                float fillAmount = (float)(value - m_nMin) / (float)(m_nMax - m_nMin);
                setGuage(fillAmount);
            }
            m_txtValue.text = string.Format("{0:n0}", value);
            m_nValue = value;
        }

        public void setProgValueAni(int value, float duration, System.Action onComplete = null)
        {
            if (value < m_nMin)
            {
                value = m_nMin;
            }

            if (value > m_nMax)
            {
                value = m_nMax;
            }

            if (_TfmGauge != null)
            {
                clear();

                m_tweener = DOVirtual.Float(m_nValue, value, duration, (System.Single f) =>
                {
                    if (m_nMax != m_nMin)
                    {
                        float fillAmount = (f - m_nMin) / (float)(m_nMax - m_nMin);
                        setGuage(fillAmount);
                    }

                    m_txtValue.text = string.Format("{0:n0}", (int)f);
                })
                .OnComplete(() =>
                {
                    // Redraws the exact integer target, so the last float step cannot leave the
                    // gauge or the text slightly off.
                    if (m_nMax != m_nMin)
                    {
                        float fillAmount = (float)(value - m_nMin) / (float)(m_nMax - m_nMin);
                        setGuage(fillAmount);
                    }
                    m_txtValue.text = string.Format("{0:n0}", value);
                    m_tweener = null;

                    if (onComplete != null)
                    {
                        onComplete();
                    }
                });
            }

            m_nValue = value;
        }

        public void setRange(int nMin, int nMax)
        {
            m_nMin = nMin;
            m_nMax = nMax;
        }

        private void clear()
        {
            if (m_tweener != null)
            {
                // Kill(true) completes the tween first, so its OnComplete and the caller's
                // callback still run.
                m_tweener.Kill(true);
                m_tweener = null;
            }
        }

	}
}
