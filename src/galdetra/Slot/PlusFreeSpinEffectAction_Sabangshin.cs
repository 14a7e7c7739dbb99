/*
 * Ends the plus-free-spin effect action as soon as it is entered, so no effect plays.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class PlusFreeSpinEffectAction_Sabangshin : PlusFreeSpinEffectAction
	{
		protected override void onEnter()
		{
			finish();
		}
	}
}
