/*
 * Adds the jackpot and normal machines, the background changer, the jewelry counter and the mini
 * game manager to the slot UI. JPModeEnterExitAction_MisticCube swaps machine between the two
 * machines.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SlotUI_MisticCube : SlotUI
	{
        public SlotMachine jackpotmachine = null;
        public SlotMachine nomalmachine = null;

        public Slotback_Change_MisticCube slotback_change = null;
        public Jewelry_Counter_MisticCube jewelry_counter = null;
        public MiniGame_Manager_MisticCube minigame_manager = null;
    }
}
