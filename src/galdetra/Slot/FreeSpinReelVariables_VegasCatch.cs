/*
 * Supplies the reel motion settings for free-spin mode by overriding overrideValues. Compared with
 * ReelVariables_VegasCatch, it sets higher velocities, a longer spin distance of 25, a stop step
 * of 3 and a smaller expectation extra of 20.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class FreeSpinReelVariables_VegasCatch : ReelVariables
    {
        public FreeSpinReelVariables_VegasCatch()
            : base()
        {
        }

        protected override void overrideValues()
        {
            this.m_fVelocity = 0.1f;
            this.m_fVelocityStop = 0.07f;
            this.m_fVelocityExpect = 0.055f;

            this.m_nSpinDistance = 25;
            this.m_nSpinDistanceStep = 6;
            this.m_nStopDistStep = 3;

            this.m_nExpectationExtra = 20;
            this.m_bBackOrElastic = false;
            this.m_fElasticDuration = 1f;
            this.m_fElasticAmplitude = 1.5f;
            this.m_fElasticPeriod = 0.8f;
        }

    }
} // end namespace
