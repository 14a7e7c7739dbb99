/*
 * Supplies the LetsGo reel motion constants through the framework's overrideValues hook:
 * velocities, spin and stop distances, the expectation extra, and the elastic and back easing
 * parameters.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class ReelVariables_LetsGo : ReelVariables
	{
		protected override void overrideValues()
		{
            m_fVelocity = 0.05f;
            m_fVelocityStop = 0.03f;
            m_fVelocityExpect = 0.04f;

            m_nSpinDistance = 16;
            m_nSpinDistanceStep = 7;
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
