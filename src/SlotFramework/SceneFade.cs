/*
 * Fades the whole scene through a full-screen black RawImage on a single static instance. fadeOut
 * shows the image and tweens it to opaque, then leaves it on. fadeIn starts opaque, tweens to
 * clear and hides the object when done.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using Spine;
using DG.Tweening;

namespace SlotFramework
{
	/// <summary>
	/// 씬 전체 페이드
	/// </summary>
	public class SceneFade : MonoBehaviour
	{
		static SceneFade	s_sceneFade = null;

		RawImage	m_blockmage;

		public static void fadeIn(float fDuration)
		{
			if (s_sceneFade != null)
			{
				RawImage blockImage = s_sceneFade.getBlockImage();
				if (blockImage != null)
				{
					blockImage.color = new Color(0.0f, 0.0f, 0.0f, 1.0f);
					s_sceneFade.gameObject.SetActive(true);

					blockImage.DOFade(0.0f, fDuration)
						.OnComplete(()=>
						{
							s_sceneFade.gameObject.SetActive(false);
						});
				}
			}
		}

		public static void fadeOut(float fDuration)
		{
			if (s_sceneFade != null)
			{
				RawImage blockImage = s_sceneFade.getBlockImage();
				if (blockImage != null)
				{
					blockImage.DOKill();
					blockImage.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					s_sceneFade.gameObject.SetActive(true);
					blockImage.DOFade(1.0f, fDuration);
				}
			}
		}

        protected void Awake()
		{
			s_sceneFade = this;

			m_blockmage = GetComponent<RawImage>();
			// The object starts hidden, and until this Awake has run, s_sceneFade is null and both
			// fades do nothing.
			gameObject.SetActive(false);
		}

		RawImage getBlockImage()
		{
			return m_blockmage;
		}
		
	}
}
