/*
 * Extends the slot UI with a reference to this game's background controller.
 */
using DG.Tweening;
using galdetra.LanleRex;
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
    public class SlotUI_GoldenBuffalo : SlotUI {
		
		public Slotback_Controller_GoldenBuffalo	slotback_controller;
    }
}
