/*
 * Supplies CherryBomb reel tuning by replacing the base spin speeds, the spin and stop distances,
 * the extra expectation distance and the settings of the stop motion.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class ReelVariables_CherryBomb : ReelVariables
    {
        public ReelVariables_CherryBomb()
            : base()
        {

        }

        protected override void overrideValues()
        {
            // The stop and expectation velocities are smaller than the spin velocity: 0.055 and
            // 0.035 against 0.085.
            m_fVelocity = 0.085f;
            m_fVelocityStop = 0.055f;
            m_fVelocityExpect = 0.035f;
            m_nSpinDistance = 20;               // 회전시 지나가는 심볼 개수(최소)
            m_nSpinDistanceStep = 6;            // 회전시 지나가는 심볼 개수(스텝)
            m_nStopDistStep = 1;                // 릴멈출시 기본적으로 지나가는 심볼 개수(스텝)
            m_nExpectationExtra = 49;

            m_bBackOrElastic = false;
            m_fElasticDuration = 0.46f;
            m_fElasticAmplitude = 3.0f;
            m_fElasticPeriod = 0.8f;
        }
    }
}
