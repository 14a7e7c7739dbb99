/*
 * Switches the NudgeWild reel background when free-spin mode is entered or left, then runs the
 * base enter or exit logic.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_NudgeWild : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_NudgeWild(bool bEnterFSMode) : base(bEnterFSMode)
		{
            m_bEnterFSMode = bEnterFSMode;
		}

		protected override void onEnterFreespinMode()
		{
            SlotUI_NudgeWild ui = dataBox.getData<SlotUI_NudgeWild>();
			SlotModel model = dataBox.getData<SlotModel>();

            // false hides the normal background and shows the free-spin one; exit passes true to
            // restore the normal one.
            ui.m_slotback_change.Set_NormalSlotBack(false);
            base.onEnterFreespinMode();
		}

		protected override void onExitFreespinMode()
		{
            SlotUI_NudgeWild ui = dataBox.getData<SlotUI_NudgeWild>();
            ui.m_slotback_change.Set_NormalSlotBack(true);

            base.onExitFreespinMode();
		}
	}
}
