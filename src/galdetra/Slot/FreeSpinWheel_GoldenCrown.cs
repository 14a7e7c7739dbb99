/*
 * Spins this object about its z axis with a DOTween float tween so it stops on one of six prize
 * slots, then invokes a completion callback. The ease is a random curve from an AniCurveContainer
 * on the same object, or InOutQuint when there is no container.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using SlotFramework;

namespace galdetra.Slot
{
	public class FreeSpinWheel_GoldenCrown : MonoBehaviour
	{
		private float anglePerItem;
		private int prize_count;
		float maxAngle;
		float startAngle;

		private float m_reelPosX = 0;

		void Start()
		{
			prize_count = 6;
			anglePerItem = 360 / prize_count;
			transform.localEulerAngles = Vector3.zero;
		}

		public float wheelPosZ
		{
			get { return m_reelPosX; }
			set {
				m_reelPosX = value;
				transform.localEulerAngles = new Vector3(0, 0, m_reelPosX + startAngle);
			}
		}

		public void Spin_Play(int prizenum, float playtime, System.Action onComplete)
		{
			prize_count = 6;
			anglePerItem = 360 / prize_count;

			// The number of full turns equals playtime, plus 60 degrees per prize index: playtime
			// 4 and prizenum 2 give 1440 + 120 = 1560 degrees before startAngle is subtracted.
			maxAngle = 360.0f * playtime + prizenum * anglePerItem;

			transform.localEulerAngles = Vector3.zero;

			// This is read after the local rotation is zeroed, so it holds the parent's world z
			// rotation.
			startAngle = transform.eulerAngles.z;
			maxAngle -= startAngle;

			wheelPosZ = 0.0f;
			Tweener t = DOVirtual.Float(0.0f, maxAngle, playtime, (float z) =>
			{
                   wheelPosZ =-z;
			}).OnComplete(() =>
			{
				if(null != onComplete) {
					onComplete();
				}
			});

			AnimationCurve customaniCurve = aniCurve();
			if(null != customaniCurve) {
				JSErrorBypass.SetCustomAniCurve(t, customaniCurve);
			} else {
				t.SetEase(Ease.InOutQuint);
			}
		}

		protected AnimationCurve aniCurve()
		{
			AniCurveContainer container = GetComponent<AniCurveContainer>();
			if(null != container)
			{
				return container.getRandomCurve();
			}
			return null;
		}
	}
}
