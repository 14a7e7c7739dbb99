/*
 * Updates the remaining spin count on both the bottom UI and slotbackChange, then finishes at
 * once. When MachineStatus.bBonusMode is set the count comes from the bonus spin counter;
 * otherwise it comes from the regular spin counter, so both displays always show the same number.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class UpdateSpinCountDecreaseAction_VegasCatch : UpdateSpinCountDecreaseAction
	{
	    public UpdateSpinCountDecreaseAction_VegasCatch()
	    {
	    }
	
	    protected override void onEnter()
	    {
	        SlotModel_VegasCatch slotModel = dataBox.getData<SlotModel_VegasCatch>();
	        SlotUI slotUI = dataBox.getData<SlotUI>();
	        SlotUI_VegasCatch slotUI_VC = dataBox.getData<SlotUI_VegasCatch>();
	
	        int remainSpinCount = 0;
	
	        if (MachineStatus.bBonusMode)
	        {
	            remainSpinCount = slotModel.spinResultMan.getBounsSpinCountRemain();
	        }
	        else
	        {
	            remainSpinCount = slotModel.spinResultMan.getSpinCountRemain();
	        }
	
	        slotUI.bottomUI.setFSRemainCnt(remainSpinCount);
	        slotUI_VC.slotbackChange.Set_remainCount(remainSpinCount);
	        finish();
	    }
	}
}
