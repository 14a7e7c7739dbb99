/*
 * Outside free-spin mode, shows "WIN" in the bottom notice text for a cascade big win; in
 * free-spin mode it changes nothing.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class CascadeBigWinAction_MisticCube : CascadeBigWinAction
	{
		
		public CascadeBigWinAction_MisticCube() : base()
		{

		}
		

		protected override void SetBottomText()
		{
			
			if (!SlotFramework.MachineStatus.bFreeSpinMode)
			{
				SlotUI slotData = dataBox.getData<SlotUI>();
				SlotModel slotModel = dataBox.getData<SlotModel>();
				slotData.bottomUI.getUI_NoticeText().text = "WIN";
			}
		}
	}
}
