/*
 * Shows the result manager's total spin count in the bottom UI and on the remaining-spins banner,
 * then finishes at once; the banner only changes for counts from 0 to 3.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class UpdateSpinCountAction_Sabangshin : UpdateSpinCountAction
	{
		public UpdateSpinCountAction_Sabangshin()
		{

		}
		protected override void onEnter()
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotUI_Sabangshin slotUI_Sabangshin = dataBox.getData<SlotUI_Sabangshin>();

			int nSpinCountTotal = slotModel.spinResultMan.getSpinCountTotal();
			slotUI.bottomUI.setFSRemainCnt(nSpinCountTotal);
			slotUI_Sabangshin.slotbackChange.Set_remainCount(nSpinCountTotal);
			finish();
		}
	}
}
