/*
 * Keeps a reel from spinning when the sticky layer holds exactly one symbol on it; in every other
 * case the base rule decides.
 */
namespace galdetra.Slot
{
    public class Machine_Slot100 : StoppableMachine
    {
        public override bool isReelSpinable(int iReel)
        {
            if (m_stickySymbolLayer != null && m_stickySymbolLayer.countStickySymobls(iReel) == 1)
            {
                return false;
            }

            return base.isReelSpinable(iReel);
        }
    }
}
