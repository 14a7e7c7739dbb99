/*
 * Spins a nine-segment bonus wheel around its local Z axis with a DOTween float tween, or snaps it
 * straight to a prize. Every rotation goes through the wheelPosZ property, which adds startAngle
 * to the stored value. Spin_Play resets startAngle before tweening, so the tween and
 * SetWheelResult share that offset.
 */
using DG.Tweening;
using UnityEngine;
using System;
using SlotFramework;

namespace galdetra.Slot {
	public class BonusWheelSpinController : MonoBehaviour {
		float anglePerItem;
		int prize_count;
		float maxAngle;
		float startAngle;

		private float m_reelPosX;

		//----------------------------------------------------------------------------------------------------
		void Start() {
			prize_count = 9;
			// Integer division gives 360 / 9 = 40 degrees per segment; a count that did not divide
			// 360 would drop the remainder.
			anglePerItem = 360 / prize_count;
			transform.localEulerAngles = Vector3.zero;
		}

		//----------------------------------------------------------------------------------------------------
		public float wheelPosZ {
			get { return m_reelPosX; }
			set {
				m_reelPosX = value;
				transform.localEulerAngles = new Vector3(0f, 0f, m_reelPosX + startAngle);
			}
		}

		//----------------------------------------------------------------------------------------------------
		public void Spin_Play(int prizenum, float playtime, Action onComplete) {
			transform.localEulerAngles = Vector3.zero;

			prize_count = 9;
			anglePerItem = 360 / prize_count;

			// Full turns scale with playtime, plus the prize offset: playtime 5 and prizenum 3
			// give 1800 + 120 = 1920 degrees.
			maxAngle = 360f * playtime + prizenum * anglePerItem;

			transform.localEulerAngles = Vector3.zero;
			// This is read after the local rotation is zeroed, so it is the world Z angle the
			// parent contributes. The setter adds it back, so the final local Z is -(360 *
			// playtime + prizenum * 40).
			startAngle = transform.eulerAngles.z;
			maxAngle = maxAngle + startAngle;
			wheelPosZ = 0f;

			// Tweens from 0 to maxAngle and negates each value, so the wheel turns toward negative
			// Z; onComplete is optional.
			Tweener tween = DOVirtual.Float(0, maxAngle, playtime, v => {
				wheelPosZ = -v;
			}).OnComplete(delegate() {
				if (onComplete != null) {
					onComplete();
				}
			});

			// A random curve from an AniCurveContainer on the same object replaces the default
			// InOutQuint ease when one is present.
			AnimationCurve customCurve = aniCurve();
			if (customCurve != null) {
				tween.SetCustomAniCurve(customCurve);
			} else {
				tween.SetEase(Ease.InOutQuint);
			}
		}

		//----------------------------------------------------------------------------------------------------
		protected AnimationCurve aniCurve() {
			var curveContainer = GetComponent<AniCurveContainer>();
			if (curveContainer != null) {
				return curveContainer.getRandomCurve();
			}
			return null;
		}

		//----------------------------------------------------------------------------------------------------
		public void SetWheelResult(int prizenum) {
			// Snaps without animation, using the current startAngle and the 40-degree anglePerItem
			// set in Start.
			wheelPosZ = -(prizenum * anglePerItem);
		}
	}
}
