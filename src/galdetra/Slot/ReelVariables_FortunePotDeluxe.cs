/*
 * Sets the reel motion values for this slot. StoppableMachine applies them through
 * setReelVariables when the machine is created.
 */
using UnityEngine;

using SlotFramework;

namespace galdetra.Slot
{
    public class ReelVariables_FortunePotDeluxe : ReelVariables
    {
        public ReelVariables_FortunePotDeluxe() : base() { }
        /// <summary>
        /// Both the elastic and the back stop parameters are filled in, so each stop style has
        /// values whichever way m_bBackOrElastic points.
        /// </summary>
        protected override void overrideValues()
        {
            m_fVelocity = 0.07f;

            m_fVelocityStop = 0.055f;
            m_fVelocityExpect = 0.055f;

            m_nSpinDistance = 20;
            m_nSpinDistanceStep = 6;
            m_nStopDistStep = 1;
            m_nExpectationExtra = 35;

            m_bBackOrElastic = true;

            m_fElasticDuration = 0.46f;
            m_fElasticAmplitude = 3.0f;
            m_fElasticPeriod = 0.8f;

            m_fBackDuration = 0.3f;
            m_fBackParam = 4.0f;
        }
    }
}
