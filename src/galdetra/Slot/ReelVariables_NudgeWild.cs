/*
 * Supplies the NudgeWild reel tuning: overrideValues writes fixed speeds, spin and stop distances,
 * the expectation extra and the elastic stop settings into the inherited fields.
 */
using UnityEngine;


namespace galdetra.Slot
{
    public class ReelVariables_NudgeWild : ReelVariables
    {
        protected override void overrideValues()
        {

            m_fVelocity = 0.060f;
            m_fVelocityStop = 0.040f;
            m_fVelocityExpect = 0.050f;

            m_nSpinDistance = 14;
            m_nSpinDistanceStep = 8;
            m_nStopDistStep = 0;
            m_nExpectationExtra = 26;
            

            m_bBackOrElastic = false;
            m_fElasticDuration = 0.4f;
            m_fElasticAmplitude = 1.0f;
            m_fElasticPeriod = 0.28f;
        }   
    }
}
