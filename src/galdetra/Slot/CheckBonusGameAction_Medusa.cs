/*
 * Decides whether the current spin enters the Medusa bonus game. A non-empty bonus pick list plays
 * the hit animation on every BONUS1 cell with a sound, then raises ENTER_BONUSGAME_MODE after
 * m_fDuration seconds. An empty list finishes the action at once. In the bonus branch the action
 * never calls finish itself; the raised event carries the flow on.
 */
using UnityEngine;

using DG.Tweening;

using galdetra.LanleRex;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	/// <summary>
	/// 보너스 게임 진입 체크
	/// </summary>
	public class CheckBonusGameAction_Medusa : JMAction
	{
		SlotModel_Medusa m_model;
        SlotUI_Medusa m_ui;
        /// <summary>
        /// Delay in seconds between the hit effect and the bonus-enter event.
        /// </summary>
        float m_fDuration = 2f;

        public CheckBonusGameAction_Medusa()
		{
		}

		protected override void onEnter()
		{
			m_model = dataBox.getData<SlotModel_Medusa>();
            m_ui = dataBox.getData<SlotUI_Medusa>();
			SingleSpinResultInfo_Medusa currentResult = m_model.spinResultMan.getCurrentSpin();
			// 보너스 진입 처리
			if(currentResult.bonusInfo.pickedList.Count > 0) // 보너스 픽 목록이 있으면 보너스로 진입
			{
                SlotCells cells = m_ui.machine.getAllCells(SymbolDefine.BONUS1);
                playSymbolEffect(cells);

                DOVirtual.DelayedCall(m_fDuration, () =>
                {
                    triggerEvent(SlotEvent.ENTER_BONUSGAME_MODE);
                });
            }
			else // 아니면 통과
			{
				finish();
			}
        }



        private void playSymbolEffect(SlotCells cells)
        {
            int frameCount = (int)(m_fDuration / SlotManager.m_ItemAniClipLength);
            m_ui.machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, 2, true, null);

            SoundManager.PlayFX("b1hit", false, false);
        }
    }
}
