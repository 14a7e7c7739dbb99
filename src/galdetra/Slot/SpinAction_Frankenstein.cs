/*
 * Overrides the burning effect for one reel: if the UI has an expect effect, it shows it with -1
 * as second argument and plays the burning sound; the base effect is never run.
 */
using UnityEngine;

using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;
using static SlotFramework.Expectation;

namespace galdetra.Slot
{
	public class SpinAction_Frankenstein : SpinAction
	{
		public SpinAction_Frankenstein(bool bForceStop) : base( bForceStop ) {
		}

		protected override void showExpectBurningEffect( int nReelIndex ) {
			if (m_slotUI.expectEffect != null)
			{
				m_slotUI.expectEffect.showExpectBurningEffect( nReelIndex, -1 );
                SoundManager.PlayFX(AssetDefine.SFX_BURNING, false, false);

                SlotUI_Frankenstein ui = dataBox.getData<SlotUI_Frankenstein>( );
			}
		}
	} // SpinAction_Frankenstein
} // galdetra.Slot
