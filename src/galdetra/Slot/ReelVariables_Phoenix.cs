using SlotFramework;

namespace galdetra.Slot
{
	public class ReelVariables_Phoenix : ReelVariables
	{
		public ReelVariables_Phoenix()
		{
		}

		/// <summary>
		/// Reel speeds are in symbol heights per frame, so a speed of 0.05 moves one symbol in 20
		/// frames.
		/// </summary>
		protected override void overrideValues()
		{
			m_fVelocity				 = 0.05f;		// 1 symbol move distance per one frame
			m_fVelocityStop 		  = 0.03f;		// 1 symbol move distance per one frame
			m_fVelocityExpect		  = 0.04f;
			m_nSpinDistance	  		= 16;			// how many symbol will move when until starting stop effect after baking
			m_nSpinDistanceStep		= 7;
			m_nStopDistStep		= 1;			// counted symbol after baking per one frame 
			m_nExpectationExtra  	  = 35;

			// True selects the elastic stop settings; the back settings below apply to the other
			// choice.
			m_bBackOrElastic		  = true;
			m_fElasticDuration	  = 0.46f;
			m_fElasticAmplitude  	  = 3.0f;		// value for elastic effect 
			m_fElasticPeriod		  = 0.8f;		// value for elastic effect
			m_fBackDuration		  = 0.30f;
			m_fBackParam			  = 4.0f;		// value for back effect

		}
	}
}
