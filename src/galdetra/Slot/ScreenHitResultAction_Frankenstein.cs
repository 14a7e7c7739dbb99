/*
 * Gets the slot UI in the symbol-effect step of the screen-hit result action, then passes the
 * cells unchanged to the base symbol effect.
 */
using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot {
	public class ScreenHitResultAction_Frankenstein : ScreenHitResultAction {
		
		public ScreenHitResultAction_Frankenstein(float fDuration) : base( fDuration )
		{
		}

		protected override void playSymbolEffect(SlotCells cells) {
			SlotUI_Frankenstein ui = dataBox.getData<SlotUI_Frankenstein>( );

			if (cells.Count > 0) {
			} // if
			
			base.playSymbolEffect( cells );
		}
	} // ScreenHitResultAction_Frankenstein
} // galdetra.Slot
