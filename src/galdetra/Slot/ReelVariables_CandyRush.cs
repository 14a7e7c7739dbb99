/*
 * Sets the reel timing for this game's cascades: the pause between cascades, staggered delays per
 * reel and per symbol, and back-ease landing values.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class ReelVariables_CandyRush : ReelVariables
    {
        public ReelVariables_CandyRush()
        {
        }

        override protected void overrideValues()
        {
            m_fDurationBetweenCascade = 0.5f;
            m_fDelayBetweenCascadeReel = 0.1f;
            m_fDelayBetweenCascadeSymbol = 0.15f;
            m_bBackOrElastic = true;
            m_fBackDuration = 0.26f;
            m_fBackParam = 0.55f;
        }
    }
}
