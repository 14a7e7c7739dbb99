/*
 * Raises READY_NEXT_SPIN_AUTO when the bottom UI reports auto spin, then finishes in every case so
 * the flow goes on either way.
 */
using DG.Tweening;
using UnityEngine.UI;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class CheckAutoSpinAction_RichCatch : JMAction
	{
		public CheckAutoSpinAction_RichCatch()
		{
		}
		protected override void onEnter()
		{
			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();
			SlotUI_RichCatch ui = dataBox.getData<SlotUI_RichCatch>();

			if (ui.bottomUI.isAutoSpin())
			{
				triggerEvent(SlotEvent.READY_NEXT_SPIN_AUTO);
			}

			finish();
		}
	}
}
