/*
 * Overrides overrideValues to assign this slot's reel tuning to the inherited fields: spin speeds,
 * spin and stop distances, the extra expectation distance, and the parameters for both the elastic
 * and the back stop styles.
 */
namespace galdetra.Slot
{
    public class ReelVariables_Medusa : ReelVariables
    {
        public ReelVariables_Medusa()
        {
        }

        protected override void overrideValues()
        {
            this.m_fVelocity = 0.05f;
            this.m_fVelocityStop = 0.03f;
            this.m_fVelocityExpect = 0.04f;
            this.m_nSpinDistance = 12;
            this.m_nSpinDistanceStep = 7;
            this.m_nStopDistStep = 1;
            this.m_nExpectationExtra = 35;
            this.m_bBackOrElastic = true;
            this.m_fElasticDuration = 0.46f;
            this.m_fElasticAmplitude = 3f;
            this.m_fElasticPeriod = 0.8f;
            this.m_fBackDuration = 0.3f;
            this.m_fBackParam = 4f;
        }
    }
}
