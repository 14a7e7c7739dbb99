/*
 * Supplies this game's reel motion values by overriding the base defaults. The stop and
 * expectation speeds are set equal, and the back/elastic flag is on.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class ReelVariables_EgyptianTreasure : ReelVariables
	{
		public ReelVariables_EgyptianTreasure()
		{
		}

		protected override void overrideValues()
		{
			m_fVelocity = 0.07f;
			m_fVelocityStop = 0.055f;
			m_fVelocityExpect = 0.055f;
			m_nSpinDistance = 20;
			m_nSpinDistanceStep = 6;
			m_nStopDistStep = 1;
			m_nExpectationExtra = 35;
			
			m_bBackOrElastic = true;
			m_fElasticDuration = 0.46f;
			m_fElasticAmplitude = 3.0f;
			m_fElasticPeriod = 0.8f;
			m_fBackDuration = 0.3f;
            m_fBackParam = 4.0f;
		}
	}
}
