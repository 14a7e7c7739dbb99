/*
 * Switches the LetsGo background when free-spin mode starts or ends: entering turns the normal
 * background off and exiting turns it back on, each before the base class runs its own step.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_LetsGo : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_LetsGo(bool bEnterFSMode) : base(bEnterFSMode)
		{
			m_bEnterFSMode = bEnterFSMode;
		}

		protected override void onEnterFreespinMode()
		{
			SlotUI_LetsGo slotUI = dataBox.getData<SlotUI_LetsGo>();
			SlotModel model = dataBox.getData<SlotModel>();

			slotUI.slotback_chg.Set_NormalSlotBack(false);
			base.onEnterFreespinMode();
		}

		protected override void onExitFreespinMode()
		{
			SlotUI_LetsGo slotUI = dataBox.getData<SlotUI_LetsGo>();
			slotUI.slotback_chg.Set_NormalSlotBack(true);
			base.onExitFreespinMode();
		}
	}
}
