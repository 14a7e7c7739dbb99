/*
 * Before the base symbol effects, plays the reel and background hit effects, but only when at
 * least one cell is hit.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class ScreenHitResultAction_MegaXWheel : ScreenHitResultAction
	{
		public ScreenHitResultAction_MegaXWheel(float fDuration) : base(fDuration)
		{
			
		}
		
		protected override void playSymbolEffect(SlotCells cells)
		{
			SlotUI_MegaXWheel m_ui = dataBox.getData<SlotUI_MegaXWheel>();
			if(cells.Count>0){
			m_ui.m_slotback_change.Hit_Reeleffect();
			m_ui.m_slotback_change.Hit_Bgeffect();
			}
			base.playSymbolEffect(cells);
		}
		
	}
}
