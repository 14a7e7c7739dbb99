/*
 * Extends bet initialization to refresh the jackpot locks. After the base initialization, the
 * current total bet is checked against each tier's minimum, and the resulting lock list is passed
 * to slotbackChange for display.
 */
using UnityEngine;
using DG.Tweening;

using SlotFramework;


namespace galdetra.Slot
{
	public class TotalBetChangeAction_VegasCatch : TotalBetChangeAction
	{
	    public TotalBetChangeAction_VegasCatch(bool bPlus) :
	        base(bPlus)
	    {
	    }
	  
	    protected override void initBet() 
	    {
	        SlotModel_VegasCatch slotModel = dataBox.getData<SlotModel_VegasCatch>();
	        SlotUI_VegasCatch slotUI = dataBox.getData<SlotUI_VegasCatch>();
	
	        base.initBet();
	
	        long currbet = slotModel.getCurrentTotalBet();
	        slotModel.SetJackPotLock(currbet);
	        slotUI.slotbackChange.Set_JackpotLock(slotModel.GetJackPotLockList());
	    }
	}
}
