/*
 * Runs the base spin-end effect unchanged; the override only calls base.onEnter.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class SpinEndEffectAction_MisticCube : SpinEndEffectAction
	{
		public SpinEndEffectAction_MisticCube() { }

        protected override void onEnter()
        {
            base.onEnter();
        }
    }
}
