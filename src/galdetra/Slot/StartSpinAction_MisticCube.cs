/*
 * Sets the notice text at spin start, except in bonus, jackpot and free-spin modes. It chooses at
 * random between GOOD LUCK and the bet multiplier.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class StartSpinAction_MisticCube : StartSpinAction
	{
		public StartSpinAction_MisticCube() { }
        protected override void SetBottomText()
        {
            if (MachineStatus.bBonusMode || MachineStatus.bJackpotMode || MachineStatus.bFreeSpinMode) return;

            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            long currbet = model.getCurrentTotalBet();
            int maxbetline = model.slotmachineGameInfo.nMaxBetLineCount;

            if(RandomUtil.numberBetween(1,100) > 50)
            {
                ui.bottomUI.getUI_NoticeText().text = "GOOD LUCK";
            }
            else
            {
                // The multiplier is the total bet divided by the maximum line count using integer
                // division, so remainders are dropped; for example, 2500 over 25 lines shows 100.
                ui.bottomUI.getUI_NoticeText().text = "BET MULTIPLIER " + CurrencyFormatter.formatNumber(currbet / maxbetline, false);
            }            
        }   
    }
}
