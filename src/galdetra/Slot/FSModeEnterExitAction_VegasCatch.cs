/*
 * Switches the machine into and out of free spins. Entry sets MachineStatus.bFreeSpinMode, which
 * the bonus actions read to pick free-spin reel effects and thresholds. Entry also moves the
 * bottom UI and the background into free-spin mode, saves the normal state, and loads the
 * free-spin reel strips and timing. Exit restores the normal frame, strips and timing before the
 * base exit runs.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot {
	public class FSModeEnterExitAction_VegasCatch : FSModeEnterExitAction {

		public FSModeEnterExitAction_VegasCatch(bool bEnterMode) : base(bEnterMode) { }
		
        protected override void onEnterFreespinMode() {
			SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();
            SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
            //##add 220412 [DEV-541] Freespin mechanic adjustment*/
            ui.stopMachine.muteSpinStartSound(true);
            // Zeroing the total here keeps money from an earlier bonus out of the free-spin win
            // that the increase-money actions add.
            m.m_bonusgamemoney = 0;

            MachineStatus.bFreeSpinMode = true;
			m_slotUI.bottomUI.setFSMode(true);
            // Only a Normal slot type adds the triggering spin's line win and screen hit win to
            // the bottom win display.
            if (m_slotUI.slotType == SlotType.Normal) {
				m_slotUI.incAniBottomWinMoney(m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney + m_slotModel.spinResultMan.getCurrentSpin().llScreenHitWinMoney);
			}

            if (m_slotUI.bg != null) {
                m_slotUI.bg.setFreespinMode(true); // 배경 변경 -> freespin
            }

            backupNormalState();

            ui.slotbackChange.Set_SlotFrame(false);
            ui.slotbackChange.Set_FreeSlotBack(true);
            ui.machine.setReelsData(m.getReelsData(SpinMode.Freespin));
            //##add 220418 【DEV-549】 changing bonus jackpot symbols effect and behavior */
            ui.machine.setReelVariables(new FreeSpinReelVariables_VegasCatch());
			finish();
        }

        protected override void onExitFreespinMode() {
            SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();
            SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
            //##add 220412 [DEV-541] Freespin mechanic adjustment*/
            ui.stopMachine.muteSpinStartSound(false);
            ui.slotbackChange.Set_SlotFrame(true);
            ui.slotbackChange.Set_FreeSlotBack(false);
            ui.machine.setReelsData(m.getReelsData(SpinMode.Normal));
            //##add 220418 [DEV-549] changing bonus jackpot symbols effect and behavior*/
            ui.machine.setReelVariables(new ReelVariables_VegasCatch());
            base.onExitFreespinMode();
        }
    }
}  // namespace galdetra.Slot
