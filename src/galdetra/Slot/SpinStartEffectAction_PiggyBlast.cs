/*
 * Turns on every reel's background spin effect before the base start effect runs;
 * SpinAction_PiggyBlast turns them off again as the reels stop.
 */
using UnityEngine;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class SpinStartEffectAction_PiggyBlast : SpinStartEffectAction
	{
		public SpinStartEffectAction_PiggyBlast() {
		}
		
		protected override void onEnter () {

			SlotUI_PiggyBlast slotUIPB = dataBox.getData<SlotUI_PiggyBlast>();

			slotUIPB.slotback_chg.Set_spinEffect();
			
			base.onEnter();
		}
	}	
}
