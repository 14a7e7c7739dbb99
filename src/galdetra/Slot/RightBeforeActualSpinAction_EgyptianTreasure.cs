/*
 * Runs just before each spin starts. When the total bet has changed, or during a jackpot spin, it
 * lowers the treasure gauge to the new count at once. It then hides the notice that
 * TotalBetChangeAction_EgyptianTreasure shows and continues with the base action.
 */
namespace galdetra.Slot
{
	using UnityEngine;
	using SlotFramework;

	public class RightBeforeActualSpinAction_EgyptianTreasure : RightBeforeActualSpinAction
	{
        /// <summary>
        /// Bet seen on the previous run of this instance. A value of 0 means no bet has been
        /// recorded yet, so the first spin never counts as a change.
        /// </summary>
        protected long m_LastBetMoney;

        protected override void onEnter()
        {
            var model = dataBox.getData<SlotModel_EgyptianTreasure>();
            var ui = dataBox.getData<SlotUI_EgyptianTreasure>();
            SingleSpinResultInfo_EgyptianTreasure currentSpin = model.spinResultMan.getCurrentSpin();
            long newTotalBet = model.spinResultMan.getTotalBet();
            bool bChangedBonusBaseBet = false;
            if (m_LastBetMoney > 0 && m_LastBetMoney != newTotalBet)
            {
                bChangedBonusBaseBet = true;
            }
            m_LastBetMoney = newTotalBet;
            int curTC = currentSpin.nCurTreasureCount;
            if (bChangedBonusBaseBet)
            {
                curTC = 0;
            }
            if (bChangedBonusBaseBet || (currentSpin.eSpinMode == SpinMode.Jackpot))
            {
                var guage = ui.guageTreasure;
                int prevTreasureCount = guage.getCurTreasureCount();
                // Only a drop is applied here. For example, a gauge at 7 after a bet change gives
                // 0 - 7 = -7 and resets to 0, while a rise is left to
                // SpinCompleteEffectAction_EgyptianTreasure.
                int remainingCount = curTC - prevTreasureCount;
                if (remainingCount < 0)
                {
                    // 순간적으로 FSM 실행 전에 업데이트 되어야 하므로.
                    guage.setCurTreasureCount(curTC);
                    guage.updateTreasureCount();
                }
            }
            ui.bottomUI.Set_NoticePopup(false);
            base.onEnter();
        }
    }
}
