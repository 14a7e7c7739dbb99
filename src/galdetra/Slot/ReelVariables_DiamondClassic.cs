/*
 * Supplies the DiamondClassic reel motion constants, which the base ReelVariables takes in through
 * overrideValues.
 */
namespace galdetra.Slot
{
	public class ReelVariables_DiamondClassic : ReelVariables
	{
		public ReelVariables_DiamondClassic() : base()
		{
		}

		override protected void overrideValues()
		{
			m_fVelocity				= 0.042f;
			m_fVelocityStop			= 0.042f;
			// The expectation velocity of 0.032 is lower than the 0.042 used for both spin and
			// stop.
			m_fVelocityExpect		= 0.032f;

			m_nSpinDistance			= 20;
			m_nSpinDistanceStep		= 12;
			m_nStopDistStep			= 0;

			m_nExpectationExtra		= 70;

			m_bBackOrElastic		= false;
			m_fElasticDuration		= 0.4f;
			m_fElasticAmplitude		= 1.0f;
			m_fElasticPeriod		= 0.09f;
		}
	}
}
