/*
 * Runs the Medusa bonus pick game. On entry it reads the current spin's bonus info and disables
 * the spin button. It then configures the bonus controller with a winner code, multiplier, picked
 * list and total bet, and starts the game with a completion callback. When the controller calls
 * back, the button is re-enabled and the action either finishes or raises COMPLTE_SINGLE_RESULT,
 * depending on which pick count is larger. The bottom notice is written right after the game
 * starts, not when it completes.
 */
using System.Net.Json;
using galdetra;
using galdetra.LanleRex;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
    /// <summary>
    /// 보너스게임
    /// 보너스게임에도 특수 표현을 해야 할 수 있으니 미리 엑션 하나를 정의해둠
    /// </summary>
    public class BonusGameAction_Medusa : JMAction
    {
        private SlotModel_Medusa m_model;
        private SlotUI_Medusa m_ui;

        public BonusGameAction_Medusa()
        {

        }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_Medusa>();
            m_ui = dataBox.getData<SlotUI_Medusa>();
            SingleSpinResultInfo_Medusa lastSpinResult = m_model.spinResultMan.getCurrentSpin();

            m_ui.bottomUI.setSpinButtonOnOff(false);
            // Get_win turns the two pick counts into 1 or 2; for example, 3 multiply picks against
            // 2 free-spin picks gives 1.
            m_ui.bonus_controller.Set_BonusGame(Get_win(lastSpinResult.bonusInfo.MultiplyModePickCount, lastSpinResult.bonusInfo.FreespinModePickCount), lastSpinResult.bonusInfo.MultiplyVal, lastSpinResult.bonusInfo.pickedList, m_ui, m_model.spinResultMan.getTotalBet());
            //contoller가 모든 보너스 게임 완료 했을 때 실행할 함수 넘겨줌
            m_ui.bonus_controller.Start_BonusGame(() =>
            {
                m_ui.bottomUI.setSpinButtonOnOff(true);
                // Equal counts take the else branch and raise COMPLTE_SINGLE_RESULT, consistent
                // with Get_win returning 2 on a tie.
                if (lastSpinResult.bonusInfo.MultiplyModePickCount > lastSpinResult.bonusInfo.FreespinModePickCount)
                    finish();
                else
                    triggerEvent(SlotEvent.COMPLTE_SINGLE_RESULT);
            });

            
            SetBottomText();

            
        }

        /// <summary>
        /// Returns 1 only when the first count is strictly greater; for example, 2 and 2 returns 2.
        /// </summary>
        private int Get_win(int medusa, int pegasus)
        {
            if (medusa > pegasus)
                return 1;
            else
                return 2;
        }

        /// <summary>
        /// 보너스 게임 후 하단 1줄로 표현되는 텍스트 설정
        /// </summary>
        protected virtual void SetBottomText()
        {
            var ui = dataBox.getData<SlotUI>();
            var model = dataBox.getData<SlotModel>();

            // Virtual, so a subclass can change the notice; here it writes a fixed label to the
            // bottom UI.
            ui.bottomUI.getUI_NoticeText().text = "BONUS COIN";
        }
    }
}
