/*
 * Takes the place of SpinCompleteAction through ActionMgr_PiggyBlast; onEnter only runs the base
 * behavior.
 */
using UnityEngine;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class SpinCompleteEffectAction_PiggyBlast : SpinCompleteAction
	{
		public SpinCompleteEffectAction_PiggyBlast() {
		}

		protected override void onEnter () {
			base.onEnter();
		}
	}
}
