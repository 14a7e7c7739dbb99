/*
 * Runs the bonus round. It disables the spin button and sets the bonus notice text, then after a
 * four-second delay that ignores time scale it passes the current spin's multiplier and bonus
 * money to the background UI. When that UI calls back, it re-enables input, resets the treasure
 * count and signals the result.
 */
namespace galdetra.Slot
{
    public class BonusGameAction_WrathOfZeus : galdetra.LanleRex.JMAction
    {
        SlotModel_WrathOfZeus m_model;
        SlotUI_WrathOfZeus m_ui;
        public BonusGameAction_WrathOfZeus() : base() { }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_WrathOfZeus>();
            m_ui = dataBox.getData<SlotUI_WrathOfZeus>();

            // Captured now, so the delayed bonus uses this spin even if the current spin changes
            // during the wait.
            SingleSpinResultInfo_WrathOfZeus lastSpinResult = m_model.spinResultMan.getCurrentSpin();

            m_ui.bottomUI.setSpinButtonOnOff(false);

            DG.Tweening.DOVirtual.DelayedCall(4f, () =>
            {
                m_ui.slotbackChange.StartBonusGame(lastSpinResult.multi, lastSpinResult.bonusmoney, m_ui, () =>
                {
                    m_ui.bottomUI.setSpinButtonOnOff(true);
                    m_ui.slotguage.resetTreasureCount();

                    // Completion is reported through this event; the action does not call finish()
                    // itself.
                    triggerEvent(SlotEvent.COMPLTE_SINGLE_RESULT);
                });
            }, true);

            SetBottomText();
        }

        protected virtual void SetBottomText()
        {
            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();
            ui.bottomUI.getUI_NoticeText().text = "BONUS COIN";
        }
    }
}
