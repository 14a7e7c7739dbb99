/*
 * Shows an integer within a range as an Image fill plus text with group separators. The value is
 * clamped into the range, and the fill is its share of the span. It is set either at once or
 * through a tween from the last target. Each call kills any running tween with completion, which
 * fires its callback. m_nValue keeps the target that the next tween starts from.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SlotFramework
{
	/// <summary>
	/// 프로그레스바 텍스트 애니메이션
	/// </summary>
	public class ProgressTextAni : MonoBehaviour
	{
		[SerializeField]
		private Image			m_fillImage;
		[SerializeField]
		Text					m_txtValue;

		private int				m_nMax = 100;
		private int				m_nMin = 0;
		private int				m_nValue = 0;

		private Tweener			m_tweener = null;

		void Awake()
		{
			if (m_fillImage == null)
			{
				m_fillImage = GetComponent<Image>();
			}

			if (m_fillImage != null)
			{
				// The fill starts empty, whatever fill was set in the editor.
				m_fillImage.fillAmount = 0f;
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

			if (m_nMax != m_nMin)
			{
				// Like the gauge, this measures the value from the minimum across the span.
				float fillAmount = (float)(value - m_nMin) / (float)(m_nMax - m_nMin);
				m_fillImage.fillAmount = fillAmount;
			}
			m_txtValue.text = string.Format("{0:n0}", value);
			m_nValue = value;
		}

		public void setProgValueAni(int value, float duration, System.Action onComplete=null)
		{
			if (value < m_nMin)
			{
				value = m_nMin;
			}
			
			if (value > m_nMax)
			{
				value = m_nMax;
			}

			// Without an image no tween runs and the text is not touched, yet m_nValue below still
			// moves to the new target.
			if (m_fillImage != null)
			{
				clear();

				m_tweener = DOVirtual.Float(m_nValue, value, duration, (System.Single f) =>
				{
					if (m_nMax != m_nMin)
					{
						// The fill is the value's share of the span: with a range of 50 to 150 and
						// f at 100, the fill is 50 / 100 = 0.5.
						float fillAmount = (f - m_nMin) / (float)(m_nMax - m_nMin);
						m_fillImage.fillAmount = fillAmount;
					}

					m_txtValue.text = string.Format("{0:n0}", (int)f);
				})
				.OnComplete(() =>
				{
					if (m_nMax != m_nMin)
					{
						float fillAmount = (float)(value - m_nMin) / (float)(m_nMax - m_nMin);
						m_fillImage.fillAmount = fillAmount;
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
				m_tweener.Kill(true);
				m_tweener = null;
			}
		}

	}
}
