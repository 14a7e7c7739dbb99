/*
 * A free-spin win count-up that reuses its base's big-win behaviour unchanged.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class IncrreaseFSWinMoneyAction : IncreaseWinMoneyWithBigWinAction
    {
        public IncrreaseFSWinMoneyAction()
        {
        }
    }
}
