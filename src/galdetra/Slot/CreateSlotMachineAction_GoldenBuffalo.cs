/*
 * Builds the reel machine for this game. It sets up a 5-column, 4-row StoppableReel grid with its
 * symbol size and column spacing, the game's reel variables, and a z-order list drawn in ascending
 * order. It then loads the reel strips from the model, shuffles the stop positions and finishes at
 * once.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	// 슬롯머신 구성하기
	public class CreateSlotMachineAction_GoldenBuffalo : JMAction
	{
		protected override void onEnter()
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();

			StoppableMachine stopMachine = slotUI.stopMachine;
			{
				stopMachine.setHiddenSymbolCount(2, 1);
				stopMachine.initMachine<StoppableReel>
				( 
					slotUI.symbolResMan,
					5/*columns*/,
					4/*rows*/,
					140,//symbolWidth,
					105,//symbolHeight,
					7//columnInterval
				);
				stopMachine.setReelVariables(new ReelVariables_GoldenBuffalo());

				int[] zorderSymbols = new int[] { SymbolDefine_GoldenBuffalo.SYMBOL_G1, SymbolDefine.SCATTER1 };
				stopMachine.setSymbolZorderArray(zorderSymbols);
				stopMachine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_ASCENDING);
				stopMachine.enableSpinOptimize(true);
			}

			// ReelsDB
			stopMachine.setReelsData(slotModel.reelsData);
			stopMachine.shuffleReelPositions();
			finish();
		}
	}
}
