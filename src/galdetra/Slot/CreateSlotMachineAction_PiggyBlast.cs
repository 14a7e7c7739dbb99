/*
 * Sets up the reel machine before play, in this order: hidden symbol counts, StoppableReel reels
 * initialised with 9, 1 and 136 by 136 sizes, this game's reel timing, the model's reel data and
 * blur distance. It then finishes synchronously.
 */
using System.Net.Json;

using UnityEngine;

using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{	
	public class CreateSlotMachineAction_PiggyBlast : JMAction
	{
		public CreateSlotMachineAction_PiggyBlast() : base()
		{
		}

		protected override void onEnter()
		{
			SlotModel	 model = dataBox.getData<SlotModel>();
			SlotUI		slotUI = dataBox.getData<SlotUI>();	
			StoppableMachine machine = slotUI.stopMachine;

			machine.setHiddenSymbolCount(1 , 0);
			machine.initMachine<StoppableReel>(slotUI.symbolResMan, 9 , 1 , 136f , 136f , 0f , false);
			machine.setReelVariables(new ReelVariables_PiggyBlast());
 
			machine.setReelsData(model.reelsData , true);
			machine.setBlurDistance(0.03f);
			
			finish();
		}
	}
}
