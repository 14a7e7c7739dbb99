/*
 * Switches jackpot mode for this game. Entering sets the global jackpot flag and shows the start
 * popup; the background changes and the base step runs only when the popup closes, and auto spin
 * clicks it after 5 s. Exiting restores the background and flag, fades out jackpot music if
 * present, starts normal music 1 s later and finishes after 1.2 s.
 */
using SlotFramework;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
	public class JPModeEnterExitAction_LetsGo : JPModeEnterExitAction
	{
		public JPModeEnterExitAction_LetsGo(bool bEnterJSMode) : base(bEnterJSMode)
		{
			m_bEnterJSMode = bEnterJSMode;
		}

		protected override void onEnterJackpotMode()
		{
			SlotUI_LetsGo ui = dataBox.getData<SlotUI_LetsGo>();
			MachineStatus.bJackpotMode = true;
			SoundManager.PlayFX("intropopup");
			ui.jackpot_controller.SetStartPopup(true, () => {

                ui.slotback_chg.Set_JackpotMode(true); //  background

				base.onEnterJackpotMode();
			});

			if(ui.bottomUI.isAutoSpin())
			{
				DOVirtual.DelayedCall(5.0f, () => {
					ui.jackpot_controller.Button_Click();
				});
			}
		}


		protected override void onExitJackpotMode()
		{
			SlotUI_LetsGo ui = dataBox.getData<SlotUI_LetsGo>();
			ui.slotback_chg.Set_JackpotMode(false); //  background
			MachineStatus.bJackpotMode = false;

			if (SoundManager.ExistSound(AssetDefine.BGM_JACKPOT))
			{
				SoundManager.FadeOutBGM(0.8f);
				DOVirtual.DelayedCall(1.0f, () => {
					SoundManager.PlayBGM(AssetDefine.BGM_NORMAL, true);
				});
			}

			DOVirtual.DelayedCall(1.2f, () => {
				finish();
			});
		}
	}
}
