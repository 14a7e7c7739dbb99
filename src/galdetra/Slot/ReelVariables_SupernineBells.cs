namespace galdetra.Slot
{
    public class ReelVariables_SupernineBells : ReelVariables
    {
        public ReelVariables_SupernineBells() { }

        /// <summary>
        /// Reel speed and stop tuning for this game; the trailing comments give the default and
        /// Surfer values for comparison.
        /// </summary>
        protected override void overrideValues()
        {
            this.m_fVelocity        = 0.085f;   // default 0.08f, Surfer 0.07f - UnityÏóêÏÑú Tunning
            this.m_fVelocityStop    = 0.04f;   // default 0.06f, Surfer 0.05f - UnityÏóêÏÑú Tunning
			this.m_fVelocityExpect  = 0.05f;   // default 0.06f, Surfer 0.055f - UnityÏóêÏÑú Tunning
            this.m_nSpinDistance 	= 22;	//default=3,	Surfer=20
			this.m_nSpinDistanceStep = 8;	//default=2,	Surfer=6
            // Zero stop-distance step, so reels stop with no step between them, unlike Surfer's 1.
            this.m_nStopDistStep = 0;

            this.m_nExpectationExtra = 26;	//default=30,	Surfer=35

            this.m_bBackOrElastic   = false;	//default=false,	Surfer=false

            this.m_fElasticDuration     = 0.4f;	//default=0.5f,		Surfer=0.4f
            this.m_fElasticAmplitude    = 1f;	//default=1.7f,		Surfer=2.5f
            this.m_fElasticPeriod       = 0.28f;	//default=0.5f,		Surfer=0.32f
        }
    }
}
