/*
 * Supplies LuckyTimesPay reel motion values in place of the base defaults. Stop velocity matches
 * spin velocity, the expectation velocity is lower, the stop distance step is zero and
 * m_bBackOrElastic is false.
 */
using UnityEngine;

namespace galdetra.Slot
{
    //기본적으로 spin speed(1초에 5cell씩 움직임)*135 만큼 움직임.
    public class ReelVariables_LuckyTimesPay : ReelVariables
    {
        protected override void overrideValues()
        {
            m_fVelocity         = 0.042f;
            m_fVelocityStop     = 0.042f;
            m_fVelocityExpect   = 0.032f;
            m_nSpinDistance     = 35;
            m_nSpinDistanceStep = 12;
          
            m_nStopDistStep     = 0;

            m_nExpectationExtra = 70;
            m_bBackOrElastic    = false;

            m_fElasticDuration  = 0.4f;
            m_fElasticAmplitude = 1f;
            m_fElasticPeriod    = 0.09f;
        }
    }
}
