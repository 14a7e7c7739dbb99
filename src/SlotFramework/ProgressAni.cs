/*
 * Drives an Image's fillAmount, either at once or through a DOTween tween from the current fill.
 * Each entry point first kills any running tween with completion, so the old tween snaps to its
 * end and fires its callback before the new value applies.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SlotFramework
{
	/// <summary>
	/// 프로그레스바 게이지
	/// </summary>
	public class ProgressAni : MonoBehaviour
	{
		[SerializeField]
		private Image			m_fillImage;

		private Tweener			m_tweener = null;
				
		void Awake()
		{
			if (m_fillImage == null)
			{
				m_fillImage = GetComponent<Image>();
			}
		}

		void OnDestroy()
		{
			clear();
		}
				
		public void fillAni(float fillAmonut, float duration, System.Action onComplete=null)
		{
			clear();

			if (m_fillImage != null)
			{
				// The tween starts from the image's current fill, so a second call continues from
				// wherever the snapped tween left it.
				m_tweener = DOVirtual.Float(m_fillImage.fillAmount, fillAmonut, duration, (System.Single f) =>
				{
					m_fillImage.fillAmount = f;
				})
				.OnComplete(() =>
				{
					m_fillImage.fillAmount = fillAmonut;
					m_tweener = null;
					
					if (onComplete != null)
					{
						onComplete();
					}
				});
			}
		}
		
		public void fill(float fillAmonut)
		{
			clear();
			if (m_fillImage != null)
			{
				m_fillImage.fillAmount = fillAmonut;
			}
		}

        public void fillAniOnlyInc(float fillAmonut, float duration)
        {
            clear();
            if (m_fillImage != null)
            {
                // Only rises are animated; equal or lower targets are set at once.
                if(m_fillImage.fillAmount < fillAmonut)
                {
                    fillAni(fillAmonut, duration);

                }
                else
                {
                    m_fillImage.fillAmount = fillAmonut;
                }
            }
            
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
