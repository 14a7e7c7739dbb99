/*
 * Caches the MegaXWheel UI on entry before running the base single pay-line action; exit only
 * defers to the base.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SinglePayLineResultAction_MegaXWheel : galdetra.Slot.SinglePayLineResultAction
	{
		SlotUI_MegaXWheel ui;
		public SinglePayLineResultAction_MegaXWheel(float fDuration) : base(fDuration)
		{

		}

		protected override void onEnter()
		{
			ui = dataBox.getData<SlotUI_MegaXWheel>();
			base.onEnter();
		}

		protected override void onExit()
		{
			base.onExit();
		}

	}
}
