/*
 * Keeps a reel from spinning while it holds exactly one sticky symbol; otherwise the base
 * machine's rule decides.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class Machine_PiggyBlast : StoppableMachine
	{
		public Machine_PiggyBlast() {
		}

		public override bool isReelSpinable ( int iReel ) {
			if( m_stickySymbolLayer != null)
			{			
				if(m_stickySymbolLayer.countStickySymobls(iReel) == 1)
				{
					return false;		
				}
			}
			return base.isReelSpinable( iReel);
		}
	}
}
