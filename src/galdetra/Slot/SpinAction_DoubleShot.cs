/*
 * Runs a DoubleShot spin across two machines: the base SpinAction spins the main reels, and the
 * multiplier reel is started right after. Expectation reels come from the model, and the value 3
 * in the burn list stands for the multiplier reel. The action finishes only when the multiplier
 * machine reports its spin end, while onSpinEnd just detaches the main machine's callbacks. The
 * multiplier machine and hit display board are read from SlotUI_DoubleShot on the first spin and
 * then kept in fields.
 */
using System;
using SlotFramework;
using LitJson;


namespace galdetra.Slot
{
	public class SpinAction_DoubleShot : SpinAction
	{
		protected MultiplierMachine_DoubleShot	m_multiMachine	= null;
		protected HitDisplayBoard_DoubleShot	m_hitDisplayBoard	= null;

		public SpinAction_DoubleShot(bool bForceStop) : base(bForceStop)
		{
		}

		/// <summary>
		/// Fills m_expectPumpSymbols and m_expectBurnReels for the current spin mode and stop
		/// positions, then adds one expectation reel count on the main machine for each burn reel
		/// entry.
		/// </summary>
		protected override void makeExpect(ReelsData reelsDataForSpin)
		{
			m_slotModel.expectation.setCurrentSpinMode((int)m_singleSpinResult.eSpinMode);
			m_slotModel.expectation.getExpect(m_slotModel.reelsData, m_singleSpinResult.reelStopPos, m_expectPumpSymbols, m_expectBurnReels);

			for (int i = 0; i < m_expectBurnReels.Count; i++)
			{
				m_machine.addExpectationReelCount(m_expectBurnReels[i]);
			}
		}

		protected override void spin()
		{

			// On a force stop, the base spin runs only while the main machine is still validly
			// spinning, and the burning sound is cut either way.
			if (m_bForceStop)
			{
				if (m_machine.gs_bValidSpinning)
				{
					base.spin();
				}

				SoundManager.StopFX(AssetDefine.SFX_BURNING);
			}
			else
			{
				base.spin();
			}

			if (m_multiMachine == null)
			{
				SlotUI_DoubleShot	ui_doubleShot	= m_slotUI as SlotUI_DoubleShot;

				m_multiMachine						= ui_doubleShot.multiplierMachine;
			}

			if (m_hitDisplayBoard == null)
			{
				SlotUI_DoubleShot	ui_doubleShot	= m_slotUI as SlotUI_DoubleShot;

				m_hitDisplayBoard					= ui_doubleShot.hitDisplayBoard;
			}
			
			SlotModel_DoubleShot		slotModel		= dataBox.getData<SlotModel_DoubleShot>();
			SingleSpinResultInfo_DoubleShot	spinResult		= slotModel.spinResultMan.getCurrentSpin();

			// The multiplier reel spins 1.0 longer on every winning spin, and on a non-winning
			// spin only when drawWithChance(25) succeeds.
			if (spinResult.llTotalWinMoney > 0)
			{
				m_multiMachine.addExtraSpinDuration(1.0f);
			}
			else if (RandomUtil.drawWithChance(25))
			{
				m_multiMachine.addExtraSpinDuration(1.0f);
			}

			spinMultiplier();
		}

		/// <summary>
		/// Overrides without calling the base or finish: it only detaches the main machine's end,
		/// rebound and spin end callbacks, and leaves completion to onMultiplierSpinEnd.
		/// </summary>
		protected override void onSpinEnd()
		{
			// 릴의 모든 이벤트 제거해준다.
			m_machine.gs_fnEndReelSpin	= null;
			m_machine.gs_fnRebound		= null;
			m_machine.setSpinEndCallback(null);
		}

		private void spinMultiplier()
		{
			SlotModel_DoubleShot		model		= m_slotModel as SlotModel_DoubleShot;

			m_multiMachine.gs_fnRebound			= onMultiReelRebound;
			m_multiMachine.setSpinEndCallback(onMultiplierSpinEnd);

			// When the value 3 is present, it is added once more, and the multiplier machine gets
			// an expectation on its reel 0.
			bool	bBurning					= m_expectBurnReels.Contains(3);

			if (bBurning)
			{
				m_expectBurnReels.Add(3);		// 배율 릴에 임의값 넣을려고, 욕봤다 욕봤어.
				m_multiMachine.addExpectationReelCount(0);
			}

			// Uses the current m_bForceStop and m_bFastMode together with the model's multiplier
			// strips and stop position.
			m_multiMachine.playSpin(m_bForceStop, m_bFastMode, model.multiplierReels, model.stopPosMultiplier);
		}

		/// <summary>
		/// Empty hook called when a multiplier reel rebounds; subclasses can override it.
		/// </summary>
		protected virtual void onMultiReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
		{
		}

		/// <summary>
		/// Ignores nReelIndex: every expectation burns the multiplier banner and plays the burning
		/// sound.
		/// </summary>
		protected override void showExpectBurningEffect(int nReelIndex)
		{	
			// 배율 배너기만 타는 형태의 기대효과.
			m_hitDisplayBoard.effectMuliplierBurning();

			SoundManager.PlayFX(AssetDefine.SFX_BURNING, false, false);
		}

		/// <summary>
		/// Resets the multiplier banner, detaches the rebound hook and finishes the whole spin
		/// action.
		/// </summary>
		private void onMultiplierSpinEnd()
		{
			m_hitDisplayBoard.effectMuliplierNormal();

			m_multiMachine.gs_fnRebound			= null;

			finish();
		}
	}
}
