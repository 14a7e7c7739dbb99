/*
 * Sets the EgyptianTreasure rules for counting up the bottom win display. The default duration is
 * two seconds. There is no count-up at all while the global jackpot flag, raised by
 * JPModeEnterExitAction_EgyptianTreasure, is on. Before the final amount is animated, the display
 * is reset to zero.
 */
namespace galdetra.Slot
{
    public class IncreaseScreenHitWinMoneyAction_EgyptianTreasure : IncreaseScreenHitWinMoneyAction
    {
        public IncreaseScreenHitWinMoneyAction_EgyptianTreasure()
        {
            m_fDuration = 2.0f;
        }
        public IncreaseScreenHitWinMoneyAction_EgyptianTreasure(float fDuration)
        {
            m_fDuration = fDuration;
        }
        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            if (SlotFramework.MachineStatus.bJackpotMode)
            {
                incMoney = 0;
                finish();
                return;
            }
            if (bFinalAdd)
            {
                m_slotUI.setBottomWinMoney(0);
            }
            m_slotUI.incAniBottomWinMoney(incMoney, m_fDuration, onCompleteIncreaseMoney);
        }
    }
}
