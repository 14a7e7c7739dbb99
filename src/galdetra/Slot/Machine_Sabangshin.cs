/*
 * A stoppable reel machine that stops a reel from spinning once its sticky layer holds three
 * sticky symbols on it, and passes extra spin counts only to reels 1 to 4.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class Machine_Sabangshin : StoppableMachine
	{
		public Machine_Sabangshin()
		{

		}

		/// <summary>
		/// Returns false when the sticky layer reports exactly three sticky symbols on reel iReel,
		/// and otherwise lets the base rule decide; with no sticky layer the check is skipped.
		/// </summary>
		public override bool isReelSpinable(int iReel)
		{
			if(m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 3)
			{
				return false;
			}

			return base.isReelSpinable(iReel);
		}

        public override void addExtraSpinCount( int nSpinCount )
        {
			// Reel 0 is skipped, so only reels 1 to 4 receive the extra count, and a reel that
			// getReel returns as null is ignored.
			for (int i = 0; i < 5; i++)
			{
				if(i != 0)
				{
					StoppableReel reel = getReel(i);
					if (reel != null)
					{
						reel.addExtraSpinReelCount(nSpinCount);
					}
				}
			}
        }
    }
}
