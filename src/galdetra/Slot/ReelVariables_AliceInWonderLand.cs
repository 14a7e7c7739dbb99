using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	/// <summary>
	/// machine 에 해당하는 릴 속습 값 overriding
	///normal 상수 작음 - 빠른 스피드 
	/// </summary>
	public class ReelVariables_AliceInWonderLand : ReelVariables
	{
		
		/// <summary>
		/// Smaller velocity values mean faster spinning. Expectation adds 35 extra steps for a
		/// longer suspense spin.
		/// </summary>
		protected override void overrideValues()
		{
			//normal
			m_fVelocity = 0.07f;
			m_fVelocityStop = 0.055f; 
			m_fVelocityExpect = 0.055f; 
			
			m_nSpinDistance = 20;
			m_nSpinDistanceStep = 6;
			m_nStopDistStep = 1;
			m_nExpectationExtra = 35;
			
			// True selects the elastic stop settings below, as opposed to the back-ease settings.
			m_bBackOrElastic = true;
			
			// elastic effect
			m_fElasticDuration = 0.46f;
			m_fElasticAmplitude = 3.0f;
			m_fElasticPeriod = 0.8f;
			
			// back effect
			m_fBackDuration = 0.30f;
			m_fBackParam = 4.0f;		
		}
		
	}
}
