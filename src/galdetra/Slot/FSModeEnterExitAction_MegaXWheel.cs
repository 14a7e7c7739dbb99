/*
 * On entering free spins it switches to the free-spin background and stores the triggering spin's
 * line-hit win as beforefreespin_money. On exit it first lets the bonus controller slide the slot
 * back, and only in that callback restores the normal background, hides the wheel and runs the
 * base exit.
 */
namespace galdetra.Slot
{
	public class FSModeEnterExitAction_MegaXWheel : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_MegaXWheel(bool bEnterFSMode) : base(bEnterFSMode)
		{
			m_bEnterFSMode = bEnterFSMode;
		}
		
		protected override void onEnterFreespinMode()
		{
			SlotUI_MegaXWheel m_ui = dataBox.getData<SlotUI_MegaXWheel>();
			SlotModel_MegaXWheel m_model = dataBox.getData<SlotModel_MegaXWheel>();
			m_ui.m_slotback_change.Set_NormalSlotBack(false);
			m_model.beforefreespin_money = m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney;
			base.onEnterFreespinMode();
		}
		
		protected override void onExitFreespinMode()
		{
			SlotUI_MegaXWheel m_ui = dataBox.getData<SlotUI_MegaXWheel>();
			m_ui.m_bonusgameController.Set_BacktoSlot(() => 
			{
				m_ui.m_slotback_change.Set_NormalSlotBack(true);
				m_ui.m_slotback_change.SetWheel(false);
				base.onExitFreespinMode();
			});
			
		}
	}

}
