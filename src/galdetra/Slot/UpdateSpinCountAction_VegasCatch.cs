/*
 * Shows the bonus spin total from getBounsSpinCountTotal on slotbackChange and finishes at once.
 */
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class UpdateSpinCountAction_VegasCatch : UpdateSpinCountAction
	{
	    public UpdateSpinCountAction_VegasCatch()
	    {
	    }
	    
	    protected override void onEnter()
	    {
	        SlotModel_VegasCatch slotModel = dataBox.getData<SlotModel_VegasCatch>();
	        SlotUI slotUI = dataBox.getData<SlotUI>();
	        SlotUI_VegasCatch slotUI_VC = dataBox.getData<SlotUI_VegasCatch>();
	
	        int totalFreeSpinCnt = 0;
	        // This shows the total count; UpdateSpinCountDecreaseAction_VegasCatch shows the
	        // remaining count.
	        totalFreeSpinCnt = slotModel.spinResultMan.getBounsSpinCountTotal();
	
	        slotUI_VC.slotbackChange.Set_remainCount(totalFreeSpinCnt);
	
	        finish();
	    }
	}
}
