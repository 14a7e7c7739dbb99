/*
 * Reel machine that refuses to spin a reel once the sticky layer holds three sticky symbols on it,
 * which fills a three-row reel. In all other cases the base decision applies.
 */
namespace galdetra.Slot
{
	 public class Machine_Surfer : StoppableMachine
    {
        public Machine_Surfer() { }

        override public bool isReelSpinable(int iReel)
        {
            if(m_stickySymbolLayer != null)
                if (m_stickySymbolLayer.countStickySymobls(iReel) == 3)
                    return false;

            return base.isReelSpinable(iReel);
        }
    }
}
