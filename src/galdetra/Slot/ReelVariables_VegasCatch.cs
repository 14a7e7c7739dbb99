/*
 * Supplies the base-game reel motion settings for VegasCatch by overriding overrideValues.
 * Compared with the free-spin variant, it spins slower over a distance of 20, stops one step at a
 * time and adds an expectation extra of 49.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class ReelVariables_VegasCatch : ReelVariables
    {
        public ReelVariables_VegasCatch()
            : base()
        {
        }

        protected override void overrideValues()
        {
            this.m_fVelocity = 0.085f;
            this.m_fVelocityStop = 0.055f;
            this.m_fVelocityExpect = 0.035f;

            this.m_nSpinDistance = 20;
            this.m_nSpinDistanceStep = 6;
            this.m_nStopDistStep = 1;

            this.m_nExpectationExtra = 49;
            this.m_bBackOrElastic = false;
            this.m_fElasticDuration = 0.46f;
            this.m_fElasticAmplitude = 3f;
            this.m_fElasticPeriod = 0.8f;
        }

    }
} // end namespace
