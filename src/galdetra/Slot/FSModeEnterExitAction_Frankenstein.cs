/*
 * Adds this slot's background switching to free-spin mode changes; entry turns the normal
 * background off and stores the current spin's line-hit win in the model before the base entry
 * runs.
 */
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
	public class FSModeEnterExitAction_Frankenstein : FSModeEnterExitAction {
		public FSModeEnterExitAction_Frankenstein(bool bEnterFSMode) : base(bEnterFSMode) {
			m_bEnterFSMode = bEnterFSMode;
		}

		protected override void onEnterFreespinMode() {
			SlotUI_Frankenstein m_ui = dataBox.getData<SlotUI_Frankenstein>();
			SlotModel_Frankenstein m_model = dataBox.getData<SlotModel_Frankenstein>();

			m_ui.m_slotback_change.Set_NormalSlotBack(false);

			m_model.beforefreespin_money = m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney;
			base.onEnterFreespinMode();
		}

		protected override void onExitFreespinMode()
		{
			SlotUI_Frankenstein m_ui = dataBox.getData<SlotUI_Frankenstein>();
			// The base exit waits for the bonus game's back-to-slot callback, which restores the
			// normal background first.
			m_ui.m_bonusgameController.Set_BacktoSlot(() =>
				{
					m_ui.m_slotback_change.Set_NormalSlotBack(true);
					base.onExitFreespinMode();
				});
		}
	}
}
