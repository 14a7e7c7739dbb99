using UnityEngine;
using galdetra;
using galdetra.LanleRex;

using SlotFramework;
using DG.Tweening;


namespace galdetra.Slot
{
    /// <summary>
    /// Reel motion tuning for this game. Speeds are in pixels per millisecond, so 50.0f * 0.001f is
    /// 0.05 px/ms.
    /// </summary>
    public class ReelVariables_TundraWolf : ReelVariables
    {

        public ReelVariables_TundraWolf()
        {
        }

        // Deceleration Forwarding
        protected override void overrideValues() {
			// The 0.001f factor turns per-second style numbers into per-millisecond ones, so 50
			// becomes 0.05.
			m_fVelocity = 50.0f * 0.001f; // pixel per millisec
            m_fVelocityStop = 30.0f * 0.001f;  // stopping velocity
            m_fVelocityExpect = 35.0f * 0.001f;  // stop expectation velocity
			m_nSpinDistance = 5;         // reel distance at the end of spin
            m_nSpinDistanceStep = 10;    // distance step for m_fVelocityStop
            m_nStopDistStep = 1;         // distance step for m_fVelocityExpect
			m_nExpectationExtra = 55;

            m_bBackOrElastic = false;

			m_fElasticDuration = 0.4f;   // millisec
			m_fElasticAmplitude = 4;     // pixel
			m_fElasticPeriod = 0.8f;     // millisec

			m_fBackDuration = 0.2f;      // millisec
			m_fBackParam = 4;            // pixel
        }
    }
}  // namespace galdetra.Slot
