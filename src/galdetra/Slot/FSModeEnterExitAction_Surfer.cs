/*
 * Adds Surfer bookkeeping around entering and leaving free spins. On entry, the bottom UI
 * multiplier is set to the number of visible SCATTER1 cells before the base entry runs. On exit,
 * the multiplier goes back to 0. If the spin that preceded free spins was a later respin step, the
 * Surfer sticky layer is cleared and asked for its earlier positions before the base exit.
 */
using UnityEngine;

using SlotFramework;


namespace galdetra.Slot
{
	/**
	 * <s>[fs.normal] [fs.intro]</s> FS 시작 Action
	 */
	public class FSModeEnterExitAction_Surfer : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_Surfer(bool bEnterFSMode) : base(bEnterFSMode) {}

		protected override void onEnterFreespinMode()
        {
			SlotUI_Surfer ui = dataBox.getData<SlotUI_Surfer>();
			SlotModel_Surfer model = dataBox.getData<SlotModel_Surfer>();

            // For example, three SCATTER1 cells on the reels give Set_multi(3).
            SlotCells slotcell = ui.machine.getAllCells(new int[] { SymbolDefine.SCATTER1 });
            ui.bottomUI.Set_multi(slotcell.Count);

			base.onEnterFreespinMode();
		}

		protected override void onExitFreespinMode()
        {
			SlotUI_Surfer ui = dataBox.getData<SlotUI_Surfer>();
			SlotModel_Surfer model = dataBox.getData<SlotModel_Surfer>();

            ui.bottomUI.Set_multi(0);

            SingleSpinResultInfo BeforeResult = model.spinResultMan.getSpinBeforeFreespin();
            // SpinResultMan_Surfer gives the first normal step nRespinCount 0, so a value above 0
            // means free spins came from a respin step.
            if (BeforeResult.nRespinCount > 0)
            {
                // The as-cast yields null for any other layer type, and the sticky reset is then
                // skipped.
                StickySymbolLayer_Surfer stickyLayer = ui.machine.stickySymbolLayer as StickySymbolLayer_Surfer;
                if (stickyLayer != null)
                {
                    stickyLayer.clear();
					stickyLayer.GetBeforePositon();
                }
            }

			base.onExitFreespinMode();
        }
	}
}
