/*
 * Handles entry into jackpot mode for EgyptianTreasure. It sets the model's jackpot spin counter
 * to 12 and raises the global MachineStatus.bJackpotMode flag. If a jackpot track exists, it swaps
 * the background music. It then opens the jackpot popup and finishes only when the popup's
 * callback runs.
 */
namespace galdetra.Slot
{
    using DG.Tweening;
    using galdetra.LanleRex;
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using UnityEngine;

    public class JPModeEnterExitAction_EgyptianTreasure : JPModeEnterExitAction
    {
		public JPModeEnterExitAction_EgyptianTreasure(bool bEnterFSMode)
			:base(bEnterFSMode)
		{
		}

        protected override void onEnterJackpotMode()
        {
            var slotUI = dataBox.getData<SlotUI_EgyptianTreasure>();
            SlotModel_EgyptianTreasure model = dataBox.getData<SlotModel_EgyptianTreasure>();
            model.m_jackpotCount = 12;
            MachineStatus.bJackpotMode = true;
            if (SoundManager.ExistSound(AssetDefine.BGM_JACKPOT))
            {
                SoundManager.FadeOutBGM(1.0f);
                // The 1.2 s delay lets the 1 s fade-out complete before the jackpot track starts.
                DOVirtual.DelayedCall(1.2f, () =>
                {
                    SoundManager.PlayBGM(AssetDefine.BGM_JACKPOT, true);
                });
            }

            slotUI.jackpotGame.Set_Jackpot_inPopup(true, () =>
            {
                finish();
            });

            if(slotUI.bottomUI.isAutoSpin() == true)
            {
                // With auto spin on, the jackpot game's Button_click is called in code after 5 s,
                // so the flow does not wait for a tap.
                DOVirtual.DelayedCall(5.0f, () =>
                {
                    slotUI.jackpotGame.Button_click();
                });
            }
        }

        protected virtual void SetBottomText()
        {
            var slotUI = dataBox.getData<SlotUI>();
            SlotModel_EgyptianTreasure model = dataBox.getData<SlotModel_EgyptianTreasure>();
            slotUI.bottomUI.getUI_NoticeText().text = model.m_jackpotCount.ToString() + " SPINS LEFT";
        }
    }
}
