/*
 * Sets this game's reel motion tuning: spin, stop and expectation speeds, spin distances and
 * steps, and the elastic stop values, with m_bBackOrElastic turned off.
 */
namespace galdetra.Slot
{
	public class ReelVariables_Sabangshin : ReelVariables
	{ 
		public ReelVariables_Sabangshin()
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
			m_bBackOrElastic = false;
			m_fElasticDuration = 0.46f;
			m_fElasticAmplitude = 3f;
			m_fElasticPeriod = 0.8f;
		}
	}
}
