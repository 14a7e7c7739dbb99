/*
 * Shows the reel and background hit effects when asked to show hits, and does nothing otherwise;
 * onEnter caches the UI that playHitEffect reads.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class TotalPayLineResultAction_MegaXWheel : TotalPayLineResultAction
	{
		SlotUI_MegaXWheel ui;
		public TotalPayLineResultAction_MegaXWheel(float fDuration) : base(fDuration)
		{

		}

		protected override void onEnter()
		{
			ui = dataBox.getData<SlotUI_MegaXWheel>();
			base.onEnter();
		}

		protected override void playHitEffect(bool bShow)
		{
			if(bShow){
				ui.m_slotback_change.Hit_Reeleffect();
				ui.m_slotback_change.Hit_Bgeffect();
			}
		}
	}
}
