/*
 * On entering free-spin mode, shows the free-spin background and mutes the reel-spin and
 * spin-start sounds. On exit, restores the normal background and unmutes both sounds. Each step
 * runs before the base logic.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_Phoenix : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_Phoenix(bool bEnterFSMode) : base(bEnterFSMode)
		{
            m_bEnterFSMode = bEnterFSMode;
		}

		protected override void onEnterFreespinMode()
		{
            SlotUI_Phoenix ui = dataBox.getData<SlotUI_Phoenix>();
			SlotModel model = dataBox.getData<SlotModel>();

            ui.slotback_chg.Set_NormalSlotBack(false);

            // The mutes last for the whole free-spin mode, because only onExitFreespinMode lifts
            // them.
            ui.stopMachine.muteSpinReelSound(true);
            ui.stopMachine.muteSpinStartSound(true);

            base.onEnterFreespinMode();
		}

		protected override void onExitFreespinMode()
		{
            SlotUI_Phoenix ui = dataBox.getData<SlotUI_Phoenix>();
            ui.slotback_chg.Set_NormalSlotBack(true);
            ui.stopMachine.muteSpinReelSound(false);
            ui.stopMachine.muteSpinStartSound(false);

            base.onExitFreespinMode();
		}
	}
}
