/*
 * Sets the reel motion tuning for this game: spin, stop and expectation speeds, spin distances and
 * their steps, the extra distance for expectation reels, and the easing parameters used when a
 * reel stops.
 */
using UnityEngine;

namespace galdetra.Slot
{	
	public class ReelVariables_PiggyBlast : ReelVariables {
		public ReelVariables_PiggyBlast() {
		}

		protected override void overrideValues () {
			m_fVelocity									= 0.05f;
			m_fVelocityStop								= 0.03f;
			m_fVelocityExpect							= 0.04f;
			m_nSpinDistance								= 16;
			m_nSpinDistanceStep							= 7;
			m_nStopDistStep								= 1;
			m_nExpectationExtra							= 35;
			m_bBackOrElastic							= true;
			m_fElasticDuration							= 0.46f;
			m_fElasticAmplitude							= 3f;
			m_fElasticPeriod							= 0.8f;
			m_fBackDuration								= 0.3f;
			m_fBackParam								= 4f;
		}
	}
}
