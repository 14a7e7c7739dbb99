/*
 * When the expectation effect exists, a reel's burning effect also plays the burning sound and
 * switches the reel overlay to its expect effect; otherwise nothing happens.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinAction_MegaXWheel : SpinAction
	{
		
		public SpinAction_MegaXWheel(bool bForceStop) : base(bForceStop)
		{

		}

		protected override void showExpectBurningEffect(int nReelIndex)
		{
			if(m_slotUI.expectEffect != null)
			{
				m_slotUI.expectEffect.showExpectBurningEffect(nReelIndex, -1, 0);
				SoundManager.PlayFX(AssetDefine.SFX_BURNING);	
				SlotUI_MegaXWheel m_ui = dataBox.getData<SlotUI_MegaXWheel>();
				m_ui.m_slotback_change.Expect_Reeleffect();
			}
		}
		
	}
}
