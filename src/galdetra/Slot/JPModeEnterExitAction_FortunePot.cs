/*
 * Shows and hides the FortunePot jackpot layer around jackpot mode. Entering activates the layer,
 * clears the jackpot game manager and sets the global jackpot flag. It calls finish only when the
 * layer's VFX completes. Exiting clears the manager again, hides the layer and then hands off to
 * the base handler.
 */
using System;
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class JPModeEnterExitAction_FortunePot : JPModeEnterExitAction
	{
		public JPModeEnterExitAction_FortunePot(bool bEnterFSMode)
			: base(bEnterFSMode)
		{
		}

		protected override void onEnterJackpotMode () 
		{
			SlotUI_FortunePot slotUI = dataBox.getData<SlotUI_FortunePot>();
			slotUI.jackpotMode.gameObject.SetActive (true);

			JackpotGameManager_FortunePot jackpotGameManager =  slotUI.jackpotMode.GetComponent<JackpotGameManager_FortunePot>();
			jackpotGameManager.clear();

			MachineStatus.bJackpotMode = true;

            // The jackpot track is swapped in only if it exists. It starts 1.2 s after a 1 s
            // fade-out, which leaves 0.2 s of silence.
            if (SoundManager.ExistSound(AssetDefine.BGM_JACKPOT))
            {
                SoundManager.FadeOutBGM(1.0f);
                DOVirtual.DelayedCall(1.2f, () =>
                {
                    SoundManager.PlayBGM(AssetDefine.BGM_JACKPOT, true);
                });
            }

            VfxHelper.Play (slotUI.jackpotMode, false, 1, () => 
				{
					D.Log (String.Concat ("JPModeEnterExitAction_FortunePot::onEnterJackpotMode Finish"));
					finish ();
				});
		}

		protected override void onExitJackpotMode () 
		{
			SlotUI_FortunePot slotUI = dataBox.getData<SlotUI_FortunePot>();
			JackpotGameManager_FortunePot jackpotGameManager =  slotUI.jackpotMode.GetComponent<JackpotGameManager_FortunePot>();
			jackpotGameManager.clear();

			slotUI.jackpotMode.gameObject.SetActive (false);

			base.onExitJackpotMode ();
		}
	}
}
