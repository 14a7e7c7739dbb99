/*
 * Shows the remaining spin count from getSpinCountRemain in the bottom UI and on the
 * remaining-spins banner, then finishes at once; a count of 0 switches the banner to its complete
 * state, and counts above 3 leave it unchanged.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class UpdateSpinCountDecreaseAction_Sabangshin : UpdateSpinCountDecreaseAction
	{
		public UpdateSpinCountDecreaseAction_Sabangshin()
		{

		}
		protected override void onEnter()
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotUI_Sabangshin slotUI_Sabangshin = dataBox.getData<SlotUI_Sabangshin>();

            int nSpinCountRemain = slotModel.spinResultMan.getSpinCountRemain();
			slotUI.bottomUI.setFSRemainCnt(nSpinCountRemain);
			slotUI_Sabangshin.slotbackChange.Set_remainCount(nSpinCountRemain);
			finish();
		}
	}
}
