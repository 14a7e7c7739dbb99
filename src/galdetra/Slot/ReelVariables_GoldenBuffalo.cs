namespace galdetra.Slot
{
    public class ReelVariables_GoldenBuffalo : ReelVariables
    {
        public ReelVariables_GoldenBuffalo() : base()
        {
        }

        /// <summary>
        /// Reel timing values for this machine; they replace the base defaults.
        /// </summary>
        protected override void overrideValues()
        {
            // Velocity values are per-step times, so a smaller number gives a faster reel.
            m_fVelocity = 0.05f;         // reel speed
            m_fVelocityStop = 0.03f;     // check reel speed
            m_fVelocityExpect = 0.04f;   // foucs reel speed
            m_nSpinDistance = 12;       // basic reel count
            m_nSpinDistanceStep = 7;    // reel count for increase or decrease speed
            m_nStopDistStep = 1;        // reel count for decrease speed when reel stopping
            // Extra steps added when a scatter expectation is running; the machine below can add
            // 25 more on some reels.
            m_nExpectationExtra = 35;   // extra reel count for scatter symbol expectation
            // Back or Elastic
            m_bBackOrElastic = true;
            m_fElasticDuration = 0.46f;
            m_fElasticAmplitude = 3.0f;
            m_fElasticPeriod = 0.8f;
            m_fBackDuration = 0.3f;
            m_fBackParam = 4.0f;
        }
    }
}
