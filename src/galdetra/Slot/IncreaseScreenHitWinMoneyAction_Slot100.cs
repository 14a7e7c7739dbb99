/*
 * Adds the spin's win to the win display without a top message popup, lighting a coin effect and
 * setting the bottom text. It increases only when the amount is positive and either the current
 * spin has at least one winning line or the next queued spin is a free spin. Otherwise it finishes
 * at once. The increasing branches do not call finish here.
 */
using DG.Tweening;
using galdetra;
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// 상단 메시지 팝업없이 증가하는 방식.
    /// </summary>
    public class IncreaseScreenHitWinMoneyAction_Slot100 : IncreaseScreenHitWinMoneyAction
    {
        public IncreaseScreenHitWinMoneyAction_Slot100()
        {
            // The default increase duration is 2 s; the other constructor takes it from its
            // argument.
            m_fDuration = 2f;
        }

        public IncreaseScreenHitWinMoneyAction_Slot100(float fDuration)
        {
            m_fDuration = fDuration;
        }

        protected override void onEnter()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            m_slotUI = dataBox.getData<SlotUI>();
            SingleSpinResultInfo readyToEndCurrentSpin = slotModel.spinResultMan.getCurrentSpin();
            long totalBet = slotModel.spinResultMan.getTotalBet();
            // Whether the current spin is the final-add spin decides both the amount fetched and
            // how setIncreaseWinMoney applies it.
            bool bFinalAdd = slotModel.spinResultMan.isSpinFinalWinAddSpin(readyToEndCurrentSpin);
            long winMoneyToIncrease = getWinMoneyToIncrease(bFinalAdd);

            SingleSpinResultInfo currrentSpin = slotModel.spinResultMan.getCurrentSpin();
            SingleSpinResultInfo nextSpin = slotModel.spinResultMan.getNextSpin();

            SlotUI_Slot100 slotUI = dataBox.getData<SlotUI_Slot100>();
			
            // Example: a win of 500 with an empty winning-line list increases only through the
            // second branch, when the next spin is a free spin. A win of 0 always finishes.
            if ((currrentSpin.payLineResult != null) && (currrentSpin.payLineResult.lstWinningInfo != null) && (currrentSpin.payLineResult.lstWinningInfo.Count > 0) && winMoneyToIncrease > 0)
            {
                this.setIncreaseWinMoney(winMoneyToIncrease, totalBet, bFinalAdd);
				slotUI.slotback_chg.Set_CoinEffect(true);
                SetBottomText();
            }
            else if ((nextSpin != null) && nextSpin.eSpinMode == SpinMode.Freespin && winMoneyToIncrease > 0)  // 프리스핀 모드 진입과 동시에 잔여횟수 재설정할 때!!!
            {
				this.setIncreaseWinMoney(winMoneyToIncrease, totalBet, bFinalAdd);
				slotUI.slotback_chg.Set_CoinEffect(true);
                SetBottomText();
            }
            else
            {
                finish();
            }
        }
    }
}
