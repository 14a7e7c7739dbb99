/*
 * Supplies WildWolf reel motion tuning. overrideValues replaces the base values for spin speeds,
 * spin and stop distances, the expectation extra and the elastic stop settings.
 */
namespace galdetra.Slot
{
    public class ReelVariables_WildWolf : ReelVariables
    {
        public ReelVariables_WildWolf() : base() { }

        protected override void overrideValues()
        {
            m_fVelocity = 0.06f;
            m_fVelocityStop = 0.05f;
            m_fVelocityExpect = 0.05f;
            m_nSpinDistance = 24;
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
