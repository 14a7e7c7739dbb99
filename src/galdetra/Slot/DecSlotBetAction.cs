/*
 * Deducts the current total bet from the displayed bankroll, then calls incLevel and refreshPiggy
 * on the global bar; a bet of zero or less skips all three steps, and the action just finishes.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    
    public class DecSlotBetAction : JMAction
    {
        public DecSlotBetAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            long bet = slotModel.spinResultMan.getTotalBet();
            if( bet > 0)
            {
                CommonUI commonUI = this.dataBox.getData<CommonUI>();
                commonUI.gnb.incBankroll(-bet, false);
                commonUI.gnb.incLevel();
                commonUI.gnb.refreshPiggy();
            }
            this.finish();
        }
    }
}
