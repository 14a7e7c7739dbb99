/*
 * Replaces the base reel timing values for this machine: the spin, stop and expectation
 * velocities, the spin and stop distances with their steps, the extra expectation distance, and
 * the elastic stop settings.
 */
namespace galdetra.Slot
{
    public class ReelVariables_WrathOfZeus : ReelVariables
    {
        protected override void overrideValues()
        {
            m_fVelocity = 0.07f;
            m_fVelocityStop = 0.055f;
            m_fVelocityExpect = 0.035f;
            m_nSpinDistance = 15;
            m_nSpinDistanceStep = 3;
            m_nStopDistStep = 1;
            m_nExpectationExtra = 49;
            m_bBackOrElastic = false;
            m_fElasticDuration = 0.46f;
            m_fElasticAmplitude = 3f;
            m_fElasticPeriod = 0.8f;
        }
    }
}
