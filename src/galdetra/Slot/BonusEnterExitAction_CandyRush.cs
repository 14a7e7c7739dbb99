/*
 * Adds CandyRush popup and background handling around the framework's bonus enter and exit.
 * Entering waits for a popup before the base logic runs, and auto spin dismisses that popup by
 * itself after a delay.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;

namespace galdetra.Slot
{
    public class BonusEnterExitAction_CandyRush : BonusEnterExitAction
    {
        /// <summary>
        /// Keeps its own copy of the flag passed to the constructor, which also goes to the base.
        /// </summary>
        private bool m_bEnterMode;

        public BonusEnterExitAction_CandyRush(bool bEnterMode) : base(bEnterMode)
        {
            m_bEnterMode = bEnterMode;
        }

        protected override void onEnterBonusMode()
        {
            SlotUI_CandyRush ui = dataBox.getData<SlotUI_CandyRush>();

            SoundManager.PlayFX("bonuspopup");
            SoundManager.PlayFX("bonuspopupfx");
            // The base enter logic runs only inside the popup's completion callback, so the
            // framework enter is deferred until the popup finishes.
            ui.slotback_change.Set_Popup(true, () => {
                base.onEnterBonusMode();
            });

            // During auto spin, a simulated button click fires 5 seconds later, so the popup
            // closes without the player.
            if( ui.bottomUI.isAutoSpin())
            {
                DOVirtual.DelayedCall(5f, () => {
                    ui.slotback_change.Button_Click();
                });
            }
        }

        protected override void onExitBonusMode()
        {
            SlotUI_CandyRush ui = dataBox.getData<SlotUI_CandyRush>();
            // The spin button is turned back on only when the back-to-slot transition calls back.
            ui.bonusgame_setting.Set_BacktoSlot(()=> {
                ui.bottomUI.setSpinButtonOnOff(true);
            });
            // The base exit runs straight away and does not wait for the transition callback
            // above.
            base.onExitBonusMode();
        }
    }
}
