/*
 * Reel motion tuning for this game: spin and stop speeds, spin distances, extra expectation
 * distance, and the elastic and back easing parameters used when reels stop.
 */
namespace galdetra.Slot
{
	public class ReelVariables_FortunePot : ReelVariables
    {
		public ReelVariables_FortunePot() : base()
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
