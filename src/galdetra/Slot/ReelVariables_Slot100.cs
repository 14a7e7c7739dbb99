/*
 * Overrides the base reel motion values for Slot100. It sets velocities for spinning, stopping and
 * expectation, spin and stop distance steps, and the expectation extra. It also sets the flag and
 * parameters used for the elastic and back stop easing.
 */
namespace galdetra.Slot
{
    public class ReelVariables_Slot100 : ReelVariables
    {
        public ReelVariables_Slot100() : base()
        {
        }

        protected override void overrideValues()
        {
            m_fVelocity = 0.08f;
            m_fVelocityStop = 0.03f;
            m_fVelocityExpect = 0.04f;

            m_nSpinDistance = 8;
            m_nSpinDistanceStep = 3;


            m_nStopDistStep = 1;
            m_nExpectationExtra = 35;
            
            m_bBackOrElastic = true;
            m_fElasticDuration = 0.46f;
            m_fElasticAmplitude = 3f;
            m_fElasticPeriod = 0.8f;
            m_fBackDuration = 0.3f;
            m_fBackParam = 4f;
        }
    }
}
