/*
 * Provides a half-height reel that wobbles sideways while spinning. playSpin records the reel's X
 * position and starts a chain of short random DOTween moves, where each move starts the next one
 * when it completes. The chain is killed at the second spin step and again when the reel stops.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class StoppableReel_Diamond : StoppableReel_Half
	{
		private Tweener		m_twnReelShake			= null;
		private Tweener		m_twnReelRotate			= null;

		private float		m_originalPosX			= 0f;

		public StoppableReel_Diamond()
			: base()
		{
		}

		public override int playSpin(bool bForceStop, ReelData arrReelData, int iStopPositionInData,
			int iSpinItemCount = 0, float fSpinAniDelay = 0f)
		{
			if (m_originalPosX == 0)
			{
				m_originalPosX				= transform.localPosition.x;
			}

			shakeLeftRight();

			return base.playSpin(bForceStop, arrReelData, iStopPositionInData, iSpinItemCount, fSpinAniDelay);
		}

		protected void shakeLeftRight()
		{
			// Killing first keeps at most one shake tween and one tilt tween alive at a time.
			killShake();

			// Example: an offset of 1.5 with a duration of 0.4 moves the reel to its recorded X
			// plus 1.5 and tilts it to -0.3 degrees over 0.4 seconds.
			float fPosXTarget				= RandomUtil.numberBetween(-2f, 2f);
			float fDuration					= RandomUtil.numberBetween(0.3f , 0.5f);

			// OnComplete calls shakeLeftRight again, so the wobble repeats until killShake stops
			// it.
			m_twnReelShake = transform.DOLocalMoveX(m_originalPosX + fPosXTarget, fDuration)
				.OnComplete(shakeLeftRight);

			m_twnReelRotate = transform.DOLocalRotate(new Vector3(0, 0, -fPosXTarget * 0.2f), fDuration);
		}

		protected override void onPlaySpin_2ndStep(object data)
		{
			base.onPlaySpin_2ndStep(data);

			killShake();
		}

		protected override void onStopReel(object data)
		{
			base.onStopReel(data);

			killShake();
		}

		private void killShake()
		{
			if (m_twnReelShake != null)
			{
				m_twnReelShake.Kill();
				m_twnReelShake = null;
			}

			if (m_twnReelRotate != null)
			{
				m_twnReelRotate.Kill();
				m_twnReelRotate = null;
			}
		}
	}
}
