using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot {
	/// <summary>
	/// [MegaXWheel 타겟]
	/// </summary>
	public class CreateSlotMachineAction_MegaXWheel : JMAction {
		protected override void onEnter() {
			//모델 초기화 
			SlotModel s = dataBox.getData<SlotModel>();
			//UI 초기화 
			SlotUI ui = dataBox.getData<SlotUI>();
            // 릴 등장 전, 먼저 machine 설치 
            StoppableMachine stopMachine = ui.stopMachine;
            // One hidden symbol above and one below each reel, set before initMachine builds the
            // reels.
            stopMachine.setHiddenSymbolCount(1, 1);
            // A 5-reel, 3-row machine. The symbol size and spacing values are passed to
            // initMachine as given.
            stopMachine.initMachine<StoppableReel>(ui.symbolResMan, 5, 3, 140, 118, 20);
            stopMachine.setReelVariables(new ReelVariables_MegaXWheel());
            ui.machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);


            //슬롯 릴 리스트 생성 
            stopMachine.setReelsData(s.reelsData, true);
			stopMachine.setBlurDistance(0.013f);
			// Finishes synchronously. The machine is fully set up before the next action runs.
			this.finish();
		}
	}
}
