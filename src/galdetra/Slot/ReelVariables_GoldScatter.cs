/*
 * Supplies this machine's reel motion tuning. overrideValues replaces the base speed, spin
 * distance, expectation and elastic settings with fixed values.
 * CreateSlotMachineAction_GoldScatter hands an instance to the machine through setReelVariables.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ReelVariables_GoldScatter : ReelVariables
    {
        protected override void overrideValues()
        {						
            m_fVelocity = 0.030f;
            m_fVelocityStop = 0.030f;
            m_fVelocityExpect = 0.032f;
            m_nSpinDistance = 30;
            m_nSpinDistanceStep = 13;
            m_nStopDistStep = 0;
            m_nExpectationExtra = 70;
            m_bBackOrElastic = false;
            m_fElasticDuration = 0.4f;
            m_fElasticAmplitude = 1.0f;
            m_fElasticPeriod = 0.28f;
        }
    }
}
