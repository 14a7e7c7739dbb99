/*
 * Backs up the normal machine state into TempSlotBackupData. When the current spin carries
 * multipliers, it writes them into a cloned reel snapshot. Each listed cell gets its multiplier in
 * nParam1. Jackpot cells also get the jackpot type in nParam2 and the prize in llParam3; other
 * cells get 0 in both. BonusSpinEffectAction_RichCatch later reads these fields from the sticky
 * BONUS1 symbols to pay each one.
 */
namespace galdetra.Slot
{
    public class SlotBackupAction_RichCatch : SlotBackupAction
    {
        public SlotBackupAction_RichCatch(bool bEnterMode) : base(bEnterMode)
        {
        }

        protected override void backupNormalState()
        {
            SlotUI_RichCatch m_slotUI_RichCatch = dataBox.getData<SlotUI_RichCatch>();
            SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();
            TempSlotBackupData backupData = dataBox.getData<TempSlotBackupData>();
            backupData.machineBackupData = m_slotUI_RichCatch.machine.backupMachine();
            SingleSpinResultInfo_RichCatch result = slotModel.spinResultMan.getCurrentSpin();

            // 현재 머신의 백업 데이터를 가져왔으니 거기에 배수 정보를 채운다.

            if (result.lstMultipliers != null && result.lstMultipliers.Count > 0)
            {
                StoppableMachineBackupData smBackupData = backupData.machineBackupData as StoppableMachineBackupData;
                // The snapshot is cloned, edited and assigned back, so the backup ends up holding
                // the edited copy.
                SlotFramework.ReelsData currentReelsData = smBackupData.reelsSnapShot.clone();

                for (int i = 0; i < result.lstMultipliers.Count; i++)
                {
                    // nCol and nRow index the snapshot directly as [column][row].
                    int col = result.lstMultipliers[i].nCol;
                    int row = result.lstMultipliers[i].nRow;
                    if (result.lstMultipliers[i].jackpotType != Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE)
                    {
                        currentReelsData[col][row].nParam1 = result.lstMultipliers[i].nMultiplier;
                        // The jackpot type is stored as its int value;
                        // BonusSpinEffectAction_RichCatch compares it with 300, 200 and 100.
                        currentReelsData[col][row].nParam2 = (int)result.lstMultipliers[i].jackpotType;
                        currentReelsData[col][row].llParam3 = result.lstMultipliers[i].jackpotWinningPrize;
                    }
                    else
                    {
                        currentReelsData[col][row].nParam1 = result.lstMultipliers[i].nMultiplier;
                        currentReelsData[col][row].nParam2 = 0;
                        currentReelsData[col][row].llParam3 = 0;
                    }
                }

                smBackupData.reelsSnapShot = currentReelsData;
                backupData.machineBackupData = smBackupData;
            }



        }

    }
}
