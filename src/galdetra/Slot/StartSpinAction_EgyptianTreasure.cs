/*
 * Sets the bottom notice at spin start, but only outside bonus mode. About half the time it shows
 * "GOOD LUCK"; otherwise it shows the bet per line.
 */
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	using UnityEngine;
    using DG.Tweening;
    using SlotFramework;

    public class StartSpinAction_EgyptianTreasure : StartSpinAction
	{
	    protected override void SetBottomText()
	    {
	        if (!MachineStatus.bBonusMode)
	        {
	            var slotUI = dataBox.getData<SlotUI>();
	            var model = dataBox.getData<SlotModel>();
	            long total_bet = model.getCurrentTotalBet();
	            int lineCount = model.slotmachineGameInfo.nMaxBetLineCount;
	            // A value above 50 picks "GOOD LUCK". The other text divides the total bet by the
	            // max line count in integer math, so 5000 / 50 gives 100.
	            int v = SlotFramework.RandomUtil.numberBetween(1, 100);
	            if (v > 50)
					slotUI.bottomUI.getUI_NoticeText().text = "GOOD LUCK";
	            else
					slotUI.bottomUI.getUI_NoticeText().text = "BET MULTIPLIER " + CurrencyFormatter.formatNumber(total_bet / lineCount);
	        }
	    }
	}
}
