/*
 * Switches the wanted-wild scene in and out of free-spin mode before handing over to the base
 * class. On entry it swaps in the non-normal background, sets the bottom multiplier to the number
 * of SCATTER1 cells on screen and mutes the reel spin sound. On exit it restores the normal
 * background, resets the multiplier to 0 and unmutes.
 */
using galdetra.LanleRex;
using SlotFramework;


using UnityEngine.UI;

using DG.Tweening;
using UnityEngine;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_WantedWild : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_WantedWild(bool bEnterFSMode) : base(bEnterFSMode)
        {
            // The flag is passed to the base constructor and also stored here in m_bEnterFSMode.
            m_bEnterFSMode = bEnterFSMode;
        }

        protected override void onEnterFreespinMode()
        {
            var ui_wantedwild = dataBox.getData<SlotUI_WantedWild>();
            var model = dataBox.getData<SlotModel>();

            ui_wantedwild.slotback_chg.Set_NormalSlotBack(false);

            SlotCells cells = ui_wantedwild.machine.getAllCells(new int[] {SymbolDefine.SCATTER1 });
            // The multiplier is the count of SCATTER1 cells. For example, three scatters give
            // Set_multi(3).
            ui_wantedwild.bottomUI.Set_multi(cells.Count);
            ui_wantedwild.stopMachine.muteSpinReelSound(true);

            base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            var ui_wantedwild = dataBox.getData<SlotUI_WantedWild>();
            ui_wantedwild.slotback_chg.Set_NormalSlotBack(true);
            ui_wantedwild.bottomUI.Set_multi(0);
            ui_wantedwild.stopMachine.muteSpinReelSound(false);

            base.onExitFreespinMode();
        }
    }
}
