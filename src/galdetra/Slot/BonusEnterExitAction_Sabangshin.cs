/*
 * Drives the move into and out of the bonus mode. On entry it plays two popup sounds and opens the
 * bonus popup, passing onEnterBonusMode as its callback; on exit it goes straight to
 * onExitBonusMode. Entry dims the reels, makes BONUS1 symbols sticky, sets the static bonus flag,
 * adds this spin's BONUS1 prizes to the model's bonus money and switches the music, then finishes
 * 2 seconds later. Exit undoes the sticky, mute and flag changes and zeroes that total. The mui
 * field is set in onEnter and read by both mode handlers, so onEnter must run first.
 */
using UnityEngine;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class BonusEnterExitAction_Sabangshin : BonusEnterExitAction
    {
        SlotUI_Sabangshin mui;
        public BonusEnterExitAction_Sabangshin(bool bEnterMode) : base(bEnterMode)
        {

        }
        protected override void onEnter()
        {
            mui = dataBox.getData<SlotUI_Sabangshin>();

            if (m_bEnterMode)
            {
                SoundManager.PlayFX("bonuspopup", false, false);
                SoundManager.PlayFX("bonuspopupfx", false, false);
                // The bonus setup does not run here; it runs when the popup fires the
                // onEnterBonusMode callback it was given.
                mui.slotbackChange.Set_BonusPopup(onEnterBonusMode);
                if (mui.bottomUI.isAutoSpin())
                {
                    // During auto-spin no one presses the popup button, so a button click is
                    // simulated after 5 seconds to let the flow go on.
                    DOVirtual.DelayedCall(5, () => mui.slotbackChange.Button_Click());
                }
            }
            else
                onExitBonusMode();
        }

        protected override void onEnterBonusMode()
        {
            SlotUI ui = dataBox.getData<SlotUI>();

            if (ui != null)
            {
                ui.stopMachine.stopAllSymbolAni();
                ui.machine.makeAllSymbolsDimmed();
                ui.stopMachine.muteSpinStartSound(true);

                // Every returned symbol starts its "bonus" animation; a null array skips the loop,
                // and a failed start is only logged, not retried.
                Symbol[] newSticky = ui.stopMachine.makeSymbolsSticky(
                    new int[]
                    {
                    SymbolDefine.BONUS1
                    }
                );

                if (newSticky != null)
                {
                    for (int i = 0; i < newSticky.Length; i++)
                    {
                        if (!newSticky[i].Play("bonus", 0))
                        {
                            Debug.LogError("error sticky");
                        }
                    }
                }

                // This static flag stays set until onExitBonusMode clears it.
                MachineStatus.bBonusMode = true;
                mui.slotbackChange.Set_remainonoff(true);
                
                ui.bottomUI.setFSMode(true);
            }

            SlotModel_Sabangshin model = dataBox.getData<SlotModel_Sabangshin>();

            if(model != null)
            {
                var spinResult = model.spinResultMan.getCurrentSpin();

                // Adds the llPrize of each special-symbol entry whose id is BONUS1 to the running
                // bonus money. For example, two BONUS1 entries with prizes 100 and 250 add 350. A
                // null or empty list adds nothing.
                if(spinResult.payLineResult.lstSpecialSymbolInfo != null &&
                    spinResult.payLineResult.lstSpecialSymbolInfo.Count > 0)
                {
                    for(int i = 0; i < spinResult.payLineResult.lstSpecialSymbolInfo.Count;i++)
                    {
                        if(spinResult.payLineResult.lstSpecialSymbolInfo[i].nSymbolId == SymbolDefine.BONUS1)
                        {
                            model.m_bonusgamemoney +=
                                spinResult.payLineResult.lstSpecialSymbolInfo[i].llPrize;
                        }
                    }
                }
            }

            SetBottomText();
            
            SoundManager.PlayBGM(AssetDefine.BGM_BONUSGAME, true);

            // The action completes 2 seconds after the setup, not right away.
            DOVirtual.DelayedCall(2, () => finish());
        }

        protected override void onExitBonusMode()
        {
            SlotUI ui = dataBox.getData<SlotUI>();

            if (ui != null)
            {
                ui.bottomUI.setFSMode(false);
                ui.machine.clearAllStickySymbols();
                ui.stopMachine.muteSpinStartSound(false);
            }

            // The flag and the remain display are reset even when SlotUI is missing, but mui must
            // already be set by onEnter.
            MachineStatus.bBonusMode = false;
            mui.slotbackChange.Set_remainonoff(false);

            SlotModel_Sabangshin model = dataBox.getData<SlotModel_Sabangshin>();

            if(model != null)
            {
                // Zeroed here so the next bonus round starts from 0. IncreaseWinMoneyAction and
                // this class both add into this same field.
                model.m_bonusgamemoney = 0;
            }

            base.onExitBonusMode();
        }

        protected virtual void SetBottomText()
        {
            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            // Counts every sticky symbol on the layer, not only BONUS1. For example, 4 sticky
            // symbols show "4 DRAGON BALLS COLLECTED".
            int cnt = ui.stopMachine.stickySymbolLayer.countAllStickySymobls();

            ui.bottomUI.getUI_NoticeText().text = cnt.ToString() + " DRAGON BALLS COLLECTED";
        }
    }
}
