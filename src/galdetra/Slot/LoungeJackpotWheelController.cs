/*
 * Spins a jackpot wheel in two DOTween stages and plays its hit effect. init must run first to set
 * the angle per wedge. Spin_Play eases the axis through three lead-in turns, then chains a second
 * rotation that lands on the chosen wedge and calls the callback. playEndEffect plays the hit
 * animation, and also shows the particles on a jackpot.
 */
using DG.Tweening;
using SlotFramework;
using System;
using UnityEngine;

namespace galdetra.Slot
{
	public class LoungeJackpotWheelController : MonoBehaviour
	{
		public GameObject _GoWheelAxis;

		public GameObject _GoWinEff;

		public GameObject _GoParticleEff;

		private float m_fAngleWedge;

		private int m_wedgeCnt;

		private Animator m_ani;

		private Tweener m_tweenWheel;

		private void Awake()
		{
			this.m_ani = base.gameObject.GetComponentInChildren<Animator>(true);
			if (this._GoParticleEff != null)
			{
				this._GoParticleEff.SetActive(false);
			}
		}

		private void OnDestroy()
		{
			if (this.m_tweenWheel != null)
			{
				this.m_tweenWheel.Kill(false);
				this.m_tweenWheel = null;
			}
		}

		public void init(int nWedgeCnt)
		{
			this.m_wedgeCnt = nWedgeCnt;
			this.m_fAngleWedge = 360f / (float)this.m_wedgeCnt;
		}

		public void Spin_Play(int wedgeIndex, int rotationCnt, Action onComplete)
		{
			base.transform.localEulerAngles = Vector3.zero;
			float angleOffset = 0f;
			// Example: 8 wedges give 45° each, so wedgeIndex 3 with rotationCnt 2 gives 720 + 135
			// = 855°, turned in 720/220 ≈ 3.27 s. Full turns therefore run at 220° per second.
			float totalAngle = 360 * rotationCnt + wedgeIndex * this.m_fAngleWedge + angleOffset;
			float duration = 360 * rotationCnt / 220f;
			RectTransform rt = this._GoWheelAxis.GetComponent<RectTransform>();
			// 4.909091 s equals 1080/220, which keeps the same 220° per second pace for the three
			// lead-in turns.
			this.m_tweenWheel = rt.DOLocalRotate(new Vector3(0f, 0f, 1080f), 4.909091f, RotateMode.FastBeyond360).OnComplete(delegate
			{
				this.m_tweenWheel = rt.DOLocalRotate(new Vector3(0f, 0f, totalAngle), duration, RotateMode.FastBeyond360).OnComplete(delegate
				{
					if (onComplete != null)
					{
						onComplete();
					}
				}).SetEase(Ease.OutCubic);
			}).SetEase(Ease.InCubic);
			this._GoWinEff.GetComponent<RectTransform>().localEulerAngles = new Vector3(0f, 0f, angleOffset);
		}

		protected AnimationCurve aniCurve()
		{
			AniCurveContainer component = base.GetComponent<AniCurveContainer>();
			if (component != null)
			{
				return component.getRandomCurve();
			}
			return null;
		}

		public void playEndEffect(bool bJackpot)
		{
			if (this.m_ani != null)
			{
				this.m_ani.Play("LoungeJackpot_wheels_st_hit");
			}
			if (bJackpot && this._GoParticleEff != null)
			{
				this._GoParticleEff.SetActive(true);
			}
		}
	}
}
