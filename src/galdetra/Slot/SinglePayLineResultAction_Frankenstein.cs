/*
 * Caches this slot's UI in a field on enter before running the base single pay-line behaviour;
 * onExit defers entirely to the base.
 */
using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot {
	public class SinglePayLineResultAction_Frankenstein : SinglePayLineResultAction {
		SlotUI_Frankenstein ui;

		public SinglePayLineResultAction_Frankenstein(float fDuration) : base(fDuration) {
		}

		protected override void onEnter() {
			ui = dataBox.getData<SlotUI_Frankenstein>();
			
			base.onEnter();
		} // onEnter
		
		protected override void onExit() {
			base.onExit();
		} // onExit
	} // SinglePayLineResultAction_Frankenstein
} // galdetra.Slot
