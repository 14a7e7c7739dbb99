/*
 * Plays the free-spin intro mini game for the current spin. It disables the spin button, sums the
 * mini game results and hands the results and per-line bet to the mini game manager, then shows
 * the popup start. When the mini game completes, it waits one second, re-enables the button,
 * writes the summed pays to the notice text and finishes.
 */
using DG.Tweening;
using SlotFramework;


using UnityEngine;

namespace galdetra.Slot
{
	public class FreeSpinMiniGameAction_MisticCube : galdetra.LanleRex.JMAction
	{
		public FreeSpinMiniGameAction_MisticCube() { }

		protected override void onEnter()
		{
			SlotUI_MisticCube m_slotUI = dataBox.getData<SlotUI_MisticCube>();
			SlotModel_MisticCube model = dataBox.getData<SlotModel_MisticCube>();

			SingleSpinResultInfo_MisticCube spinInfo = model.spinResultMan.getCurrentSpin();

			m_slotUI.bottomUI.setSpinButtonOnOff(false);

            long total_win_money = 0;
            // Only entries of 10 or more are added; for example, results 5, 20 and 40 give a total
            // of 60.
            for (int loop = 0; loop < spinInfo.m_minigame_result.Count; loop++)
            {
                if (spinInfo.m_minigame_result[loop] >= 10)
                    total_win_money += spinInfo.m_minigame_result[loop];
            }

            m_slotUI.minigame_manager.Set_MiniGame(m_slotUI, spinInfo.m_minigame_result, (long)MachineStatus.llBetPerLine);

            SoundManager.PlayFX("popupstart1", false, false);
            SoundManager.PlayFX("popupstart2", false, false);

            m_slotUI.slotback_change.SetPopUpStart(0, true, null);
            // finish is called only from this callback, so the action stays active until the mini
            // game reports completion and a further second has passed.
            m_slotUI.minigame_manager.Start_MiniGame(delegate ()
            {
                DOVirtual.DelayedCall(1f, delegate ()
                {
                    m_slotUI.bottomUI.setSpinButtonOnOff(true);
                    SetBottomText(total_win_money);
                    finish();
                });
            });
		}

        protected virtual void SetBottomText(long money)
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            slotUI.bottomUI.getUI_NoticeText().text = "SCATTER PAYS " + CurrencyFormatter.formatNumber(money, false);
        }
	}
}
