/*
 * Backs up or restores the normal-game machine state, and finishes immediately in every case.
 * Nothing is saved or restored while MachineStatus.bFreeSpinMode is set. On backup, the current
 * spin's multiplier entries are written onto a clone of the snapshot reels, so the saved snapshot
 * carries each cell's multiplier and jackpot values.
 */
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class SlotBackupAction_VegasCatch : SlotBackupAction
	{
	    public SlotBackupAction_VegasCatch(bool bEnterMode)
	        : base(bEnterMode)
	    {
	    }
	    
	    protected override void onEnter()
	    {
	        if (!MachineStatus.bFreeSpinMode)
	        {
	            // m_bEnterMode true means take a backup; false means restore it.
	            if (m_bEnterMode)
	            {
	                backupNormalState();
	            }
	            else
	            {
	                restoreNormalState();
	            }
	        }
	
	        finish();
	    }
	    
	    override protected void backupNormalState()
	    {
	        SlotUI_VegasCatch slotUI = dataBox.getData<SlotUI_VegasCatch>();
	        SlotModel_VegasCatch slotModel = dataBox.getData<SlotModel_VegasCatch>();
	        TempSlotBackupData tempBackupData = dataBox.getData<TempSlotBackupData>();
	
	        tempBackupData.machineBackupData = slotUI.machine.backupMachine();
	
	        // prepare multipliers for free spins.
	        SingleSpinResultInfo_VegasCatch curResultInfo = slotModel.spinResultMan.getCurrentSpin();
	        // Without multiplier entries the machine backup is kept exactly as taken.
	        if (curResultInfo.lstMultipliers != null && curResultInfo.lstMultipliers.Count > 0)
	        {
	            // Expects the machine backup to be a StoppableMachineBackupData.
	            StoppableMachineBackupData machineBackupData = tempBackupData.machineBackupData as StoppableMachineBackupData;
	            // Edits a clone and assigns it back at the end, so the snapshot is replaced as a
	            // whole.
	            ReelsData reelsSnapShot = machineBackupData.reelsSnapShot.clone();
	
	            for (int i = 0; i < curResultInfo.lstMultipliers.Count; i++)
	            {
	                // nCol and nRow index the snapshot directly with no reel stop offset, unlike
	                // SlotModel_VegasCatch.reelsData, which adds the stop position.
	                int nCol = curResultInfo.lstMultipliers[i].nCol;
	                int nRow = curResultInfo.lstMultipliers[i].nRow;
	                // Jackpot cells get the multiplier, the jackpot type as an int and the prize.
	                // Other cells get the multiplier, with type and prize reset to 0 so earlier
	                // values do not stay behind.
	                if (curResultInfo.lstMultipliers[i].jackpotType != JACKPOT_TYPE.JACKPOT_NONE)
	                {
	                    reelsSnapShot[nCol][nRow].nParam1 = curResultInfo.lstMultipliers[i].nMultiplier;
	                    reelsSnapShot[nCol][nRow].nParam2 = (int)curResultInfo.lstMultipliers[i].jackpotType;
	                    reelsSnapShot[nCol][nRow].llParam3 = curResultInfo.lstMultipliers[i].jackpotWinningPrize;
	                }
	                else
	                {
	                    reelsSnapShot[nCol][nRow].nParam1 = curResultInfo.lstMultipliers[i].nMultiplier;
	                    reelsSnapShot[nCol][nRow].nParam2 = 0;
	                    reelsSnapShot[nCol][nRow].llParam3 = 0;
	                }
	            }
	
	            machineBackupData.reelsSnapShot = reelsSnapShot;
	            tempBackupData.machineBackupData = machineBackupData;
	        }
	    }
	   
	}
}
