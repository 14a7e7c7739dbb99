/*
 * Sets this game's reel motion values in overrideValues, replacing the base ReelVariables
 * defaults. Spin and stop velocity share 0.042 while expectation uses the lower 0.032, and the
 * method also sets spin and stop distances, the expectation extra and the elastic and back-ease
 * settings.
 */
using SlotFramework;

using galdetra.Slot;

namespace galdetra.Slot
{
    public class ReelVariables_TripleWild : ReelVariables
    {
        public ReelVariables_TripleWild()
        {
        }
        
        protected override void overrideValues()
        {
            m_fVelocity = 0.042f;
            m_fVelocityStop = 0.042f;
            m_fVelocityExpect = 0.032f;
            m_nSpinDistance = 20;
            m_nSpinDistanceStep = 12;
            m_nStopDistStep = 0;
            m_nExpectationExtra = 60;
            m_bBackOrElastic = false;
            m_fElasticDuration = 0.4f;
            m_fElasticAmplitude = 1;
            m_fElasticPeriod = 0.09f;
            m_fBackDuration = 0.3f;
            m_fBackParam = 4;
        }
        
    }
}
