/*
 * Makes the model create a SpinResultMan_PiggyBlast and exposes it through a typed accessor.
 * isJackpotGameMode always returns false for this game.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SlotModel_PiggyBlast : SlotModel
	{
		public SlotModel_PiggyBlast() {			
		}

		public override SpinResultMan createResultMan () {
			return new SpinResultMan_PiggyBlast();
		}
		
		public SpinResultMan_PiggyBlast spinResultMan {
			get {
				return (SpinResultMan_PiggyBlast)m_spinResultMan;
			}
		}
		public override bool isJackpotGameMode ()
		{
			return false;
		}
	}
}
