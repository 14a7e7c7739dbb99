/*
 * Starts the reel spin for this game. In free spins whose result lists W2 cells, a normal spin
 * gets five extra seconds and loses fast mode. A forced stop in that case only sets the end
 * callback and does not start a new spin. spin then picks reel data for the stop positions, adds
 * expectation where allowed, and plays the reels.
 */
using UnityEngine;
using System.Net.Json;

using SlotFramework;

using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SpinAction_Phoenix : SpinAction
	{	
		private bool isphoenix = false;

		public SpinAction_Phoenix( bool bForceStop )
			: base( bForceStop )
		{
		}

		protected override void onEnter()
		{
			m_slotUI		= dataBox.getData<SlotUI>();
			m_slotModel		= dataBox.getData<SlotModel>();
			m_machine		= m_slotUI.stopMachine;
			m_singleSpinResult = m_slotModel.spinResultMan.getCurrentSpin();

			m_bFastMode		= m_slotUI.bottomUI.isFasMode();

			if (m_slotModel.currentSpinMode == SpinMode.Freespin)
			{
				SlotModel_Phoenix model = dataBox.getData<SlotModel_Phoenix>();
				SingleSpinResultInfo_Phoenix result = ((SlotModel_Phoenix)model).spinResultMan.getCurrentSpin();

				// With a forced stop and W2 cells present, spin() is not called here.
				if (m_bForceStop && result.W2symbollist != null && result.W2symbollist.Count > 0)
				{	
					isphoenix = true;
					m_machine.setSpinEndCallback(onSpinEnd);
				}
				else if (!m_bForceStop && result.W2symbollist != null && result.W2symbollist.Count > 0)
				{
					isphoenix = true;
					m_machine.addExtraSpinDuration(5.0f);
					spin();
				}
				else
				{
					isphoenix = false;
					spin();
				}
			}
			else
			{
				isphoenix = false;
				spin();
			}
		}

		protected override void spin()
		{
			ReelsData reelsData	= getReelDataForSpin(m_slotModel.reelsData, m_singleSpinResult.reelStopPos);

			bool		bCreateRandomSpinCount = false;
			if (m_bForceStop == false)
			{
				if (m_slotModel.currentSpinMode == SpinMode.Freespin)
				{
					// During free spins, expectation is added only while the free-spin count is
					// under 100; a forced stop never adds it.
					if (m_slotModel.spinResultMan.getCurrentSpin().getFreespinCount() < 100)
					{
						bCreateRandomSpinCount = true;
					}
				}
				else
				{
					bCreateRandomSpinCount = true;
				}
			}
			if(bCreateRandomSpinCount) 
				makeExpect( reelsData );
			
			m_machine.gs_fnEndReelSpin	= onEachReelSpinEnd;
			m_machine.gs_fnRebound		= onEachReelRebound;
			m_machine.setSpinEndCallback(onSpinEnd);

			if (isphoenix)
			{
				//胜鸟出现后，变速停止
				m_bFastMode = false;
			}

			m_machine.playSpin(m_bForceStop , m_bFastMode, reelsData, m_singleSpinResult.reelStopPos); 
		}
	}
}
