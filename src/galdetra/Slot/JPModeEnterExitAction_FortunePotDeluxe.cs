/*
 * Plays the entry and exit sequences of jackpot mode on the FortunePot backdrop. Entry clears the
 * jackpot manager, sets the global jackpot flag, switches the music, disables spinning and chains
 * timed callbacks after the backdrop rises, with finish at the end. Exit lowers the backdrop,
 * resets the pot to zero, re-enables spinning and hands over to the base exit.
 */
using UnityEngine;

using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class JPModeEnterExitAction_FortunePotDeluxe : JPModeEnterExitAction
    {
        public JPModeEnterExitAction_FortunePotDeluxe(bool bEnterFSMode) : base(bEnterFSMode) { }

        protected override void onEnterJackpotMode()
        {
            SlotUI_FortunePotDeluxe slotUI = dataBox.getData<SlotUI_FortunePotDeluxe>();

            slotUI.slotback.SetJackpotTop(true);

            JackpotGameManager_FortunePotDeluxe jackpotManager = slotUI.jackpotMode.GetComponent<JackpotGameManager_FortunePotDeluxe>();
            
            // The jackpot manager is cleared before the mode flag is set, so leftover state from
            // an earlier jackpot is gone.
            jackpotManager.clear();
            MachineStatus.bJackpotMode = true;
            if (SoundManager.ExistSound(AssetDefine.BGM_JACKPOT))
            {
                SoundManager.FadeOutBGM(1.0f);
                // The jackpot track starts 0.2 s after the 1 s fade-out, so the old music has
                // faded before it begins.
                DOVirtual.DelayedCall(1.2f, () =>
                {
                    SoundManager.PlayBGM(AssetDefine.BGM_JACKPOT, true);
                });
            }

            // Spinning stays off until onExitJackpotMode turns it back on.
            slotUI.bottomUI.setSpinButtonOnOff(false);


            // Everything after this runs only once Set_Up calls back. The jackpot sound plays 0.1
            // s later, the pump and the coin sound at 5 s, and finish at 6 s.
            slotUI.slotback.Set_Up(() => {

                slotUI.slotback.SetPotani(3);
                slotUI.slotback.SetTopani(0);
                DOVirtual.DelayedCall(0.1f, () =>
                {
                    SoundManager.PlayFX("jackpot", false, false);
                });

                DOVirtual.DelayedCall(5f, () =>
                {
                    jackpotManager.AllPump();
                    SoundManager.PlayFX("coincomplete", false, false);

                    DOVirtual.DelayedCall(1.0f, () =>
                    {
                        this.finish();
                    });
                });
            });
        }

        protected override void onExitJackpotMode()
        {
            SlotUI_FortunePotDeluxe slotUI = dataBox.getData<SlotUI_FortunePotDeluxe>();
            SlotModel_FortunePotDeluxe model = dataBox.getData<SlotModel_FortunePotDeluxe>();

            slotUI.slotback.SetTopani(1);
            // The trailing true makes this DOTween delay ignore Time.timeScale. The backdrop waits
            // 2 s after the top animation before going down.
            DOVirtual.DelayedCall(2f, () =>
            {
                slotUI.slotback.Set_Down(() =>
                {
                    // The pot resets only once the backdrop is down, and the display is refreshed
                    // right after, so it shows 0.
                    model.Init_Pot();
                    slotUI.slotback.SetPotmoney(model.NowPot());
                    
                    
                    
                    slotUI.slotback.SetJackpotTop(false);
                    slotUI.bottomUI.setSpinButtonOnOff(true);
                    // The base exit runs after the UI is restored. The pot-open animation and its
                    // sound follow 0.5 s later.
                    base.onExitJackpotMode();
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        slotUI.slotback.SetPotani(4);
                        SoundManager.PlayFX("potopen", false, false);
                    });
                });

            }, true);
        }
    }
}
