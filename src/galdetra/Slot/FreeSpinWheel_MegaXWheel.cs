/*
 * Rotates the bonus wheel, split into 16 segments of 22.5 degrees, so it stops on a requested
 * segment after five full turns.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class FreeSpinWheel_MegaXWheel : MonoBehaviour
	{
		float anglePerItem;
		int prize_count;
		float maxAngle;
		float startAngle;
		
		public FreeSpinWheel_MegaXWheel()
		{

		}

		private void Start()
		{
			prize_count = 16;
			anglePerItem = 360 / prize_count;
			transform.localEulerAngles = Vector3.zero;
		}
		private float m_reelPosX;
		public float wheelPosZ{
			get
			{
				return m_reelPosX;
			}
			set
			{
				m_reelPosX = value;
				transform.localEulerAngles = new Vector3(0, 0, m_reelPosX + startAngle);
			}
		}
		public void Spin_Play(int prizenum, float playtime, Action onComplete){
			prize_count = 16;
			anglePerItem = 360f / prize_count;
			// For prizenum 9 with no parent rotation: 1800 + 9 × 22.5 = 2002.5 degrees, applied as
			// negative Z rotation, so the wheel ends rotated by -2002.5.
			maxAngle = 360 * 5 + prizenum * anglePerItem;
			transform.localEulerAngles = Vector3.zero;
            // Read after zeroing the local rotation, so this is the rotation inherited from
            // parents; it is subtracted here and added back in wheelPosZ.
            startAngle = transform.eulerAngles.z;
            maxAngle -= startAngle;
			wheelPosZ = 0;
			Tweener tweener = DOVirtual.Float(0f, maxAngle, playtime, (v) =>
			{
			wheelPosZ = -v;
			}).OnComplete( () =>
			{
			if(onComplete!=null)
				onComplete();
			});

			AnimationCurve curve = this.aniCurve();
			if(curve != null)
			{
				JSErrorBypass.SetCustomAniCurve(tweener, curve);
			}
			else
			{
				tweener.SetEase(Ease.InOutQuint);
			}
		}

		protected AnimationCurve aniCurve()
		{
			var container = this.GetComponent<AniCurveContainer>();
			if(container != null)
			{
				return container.getRandomCurve();
			}
			return null;
		}
		
	}

}
