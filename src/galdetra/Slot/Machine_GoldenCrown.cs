/*
 * Adds GoldenCrown behaviour to the framework's machine and reels. The machine plays and stops the
 * looping reel spin sound only in normal mode. ReelVariables_GoldenCrown sets the reel speed,
 * distance and elastic values. StoppableReel_GoldenCrown sways each reel sideways with random
 * tweens, starting in playSpin and ending at the spin's second step or at the reel stop.
 */
using UnityEngine;

using UnityEngine.UI;

using DG.Tweening;

using SlotFramework;

namespace galdetra.Slot
{
	public class Machine_GoldenCrown : StoppableMachine
	{
		protected override void onPlaySpinLoopSound()
		{
			if (!MachineStatus.bFreeSpinMode
				&& !MachineStatus.bBonusMode
				&& !MachineStatus.bJackpotMode) {
				SoundManager.PlayFX(AssetDefine.SFX_REEL_SPIN, true, true);
			}
		}


		protected override void  onPlaySpinStop(bool bStopRightNow)
		{
			if (bStopRightNow && !string.IsNullOrEmpty(m_reelStartKey))
			{
				SoundManager.FadeOutFX(m_reelStartKey, 0.7f);
			}

			// This uses the same mode test as onPlaySpinLoopSound, so the loop is stopped only in
			// the mode where it was started.
			if (!MachineStatus.bFreeSpinMode
				&& !MachineStatus.bBonusMode
				&& !MachineStatus.bJackpotMode) {
				SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
			}
		}
	}

	public class ReelVariables_GoldenCrown : ReelVariables
	{
		public ReelVariables_GoldenCrown() : base()
		{
		}

		// 각종 감속도는 해상도와 상관없이 일정한데
		// 감속거리는 해상도가 각이해질수록 통상 길어진다.
		// ui카메라의 세로크기를 기준으로 감속거리 조종하는 코드를 작성해준다.
		protected override void overrideValues()
		{
			m_fVelocity = 0.05f;
			m_fVelocityStop = 0.03f;
			m_fVelocityExpect = 0.032f;		// 기대연출 중에 사용하는 릴스핀 속도
			m_nSpinDistance = 30;			// 등속운동후 감속기간에 따라 숫자만큼 이동한다.
			m_nSpinDistanceStep = 8;		// 스핀횟수를 의미한다. 스텝당 릴의 전체 심볼수만큼 이동함.
			m_nStopDistStep = 0;		// 정지할때 넘기는 스텝수. 스핀거리와 합친거리임.
			m_nExpectationExtra = 60;		// 기대연출 중일때 지정값보다 -이동해서 -로 합산된다.

			m_bBackOrElastic = false;
			m_fElasticDuration = 0.6f;
			m_fElasticAmplitude = 1.0f;
			m_fElasticPeriod = 0.28f;
		}
	}
	
	public class StoppableReel_GoldenCrown : StoppableReel_Half
	{
		protected Tweener m_twnReelShake;
		protected Tweener m_twnReelRotate;

		protected float m_originalPosX = 0;

		public StoppableReel_GoldenCrown() : base()
		{
		}

		public override int playSpin(bool bForceStop, ReelData arrReelData, int iStopPositionInData, int iSpinItemCount = 0, float fSpinAniDelay = 0f)
		{
			// Zero means the position has not been captured yet, so a reel resting at local x 0
			// re-reads its position on every spin.
			if(m_originalPosX == 0)
			{
				m_originalPosX = transform.localPosition.x;
			}
			shakeLeftRight();
			return base.playSpin(bForceStop, arrReelData, iStopPositionInData, iSpinItemCount, fSpinAniDelay);
		}

		protected void shakeLeftRight()
		{
			killShake();

			// The offset and duration are random each time; an offset of 1.5 moves x to the
			// original position plus 1.5 and tilts z by -0.3 degrees.
			float leftright = RandomUtil.numberBetween(-2.0f, 2.0f);
			float time = RandomUtil.numberBetween(0.3f, 0.5f);
			
			// OnComplete restarts the sway, so it keeps chaining until killShake runs; Kill(false)
			// skips that completion, which ends the chain.
			m_twnReelShake = this.transform.DOLocalMoveX(m_originalPosX + leftright, time, false).OnComplete(shakeLeftRight);
			m_twnReelRotate = this.transform.DOLocalRotate(new Vector3(0,0,-1 * leftright * 0.2f), time);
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
			if (null != m_twnReelShake)
			{
				m_twnReelShake.Kill(false);
				m_twnReelShake = null;
			}
			if (null != m_twnReelRotate)
			{
				m_twnReelRotate.Kill(false);
				m_twnReelRotate = null;
			}
		}

	}
}
