/*
 * Keeps a reel from spinning when exactly four sticky symbols sit on it; otherwise the base
 * machine decides.
 */
namespace galdetra.Slot
{
    public class Machine_TundraWolf : StoppableMachine
    {
        public override bool isReelSpinable(int iReel)
        {
            if(m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 4)
            {
                return false;
            }            
            return base.isReelSpinable(iReel);
        }
    }
}
