namespace galdetra.Slot
{
    public class ReelVariables_Surfer : ReelVariables
    {
        public ReelVariables_Surfer() { }

        protected override void overrideValues()
        {
            // Surfer reel tuning; the trailing comments record defaults and earlier values.
            this.m_fVelocity        = 0.07f;	//default=0.08f,	Surfer=0.07f - UnityÏóêÏÑú Tunning
            this.m_fVelocityStop    = 0.055f;	//default=0.06f,	Surfer=0.05f - UnityÏóêÏÑú Tunning
			this.m_fVelocityExpect  = 0.055f;	//default=0.06f,	Surfer=0.055f - UnityÏóêÏÑú Tunning

            this.m_nSpinDistance 	= 20;	//default=3,	Surfer=20
			this.m_nSpinDistanceStep = 6;	//default=2,	Surfer=6
            this.m_nStopDistStep = 1;

            this.m_nExpectationExtra = 35;	//default=30,	Surfer=35

            this.m_bBackOrElastic   = false;	//default=false,	Surfer=false

            this.m_fElasticDuration     = 0.46f;	//default=0.5f,		Surfer=0.4f
            this.m_fElasticAmplitude    = 3f;	//default=1.7f,		Surfer=2.5f
            this.m_fElasticPeriod       = 0.8f;	//default=0.5f,		Surfer=0.32f
        }
    }
}
