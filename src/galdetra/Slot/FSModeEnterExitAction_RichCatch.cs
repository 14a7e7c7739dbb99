/*
 * On entry, mutes the spin start sound, sets the global freespin flag and puts the bottom UI and
 * background into freespin mode. On the normal slot type it also counts this spin's line and
 * screen win up on the bottom display. The normal state is backed up before the action finishes.
 * On exit, only the spin start sound is unmuted before the base exit runs.
 */
namespace galdetra.Slot
{
	/// <summary>
	/// FSModeEnterExitAction는 FreespinMode진입과 반환을 수행합니다.
	/// </summary>
	public class FSModeEnterExitAction_RichCatch : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_RichCatch(bool bEnterMode) : base(bEnterMode)
		{
		}

		protected override void onEnterFreespinMode()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			slotUI.stopMachine.muteSpinStartSound(true);
			SlotFramework.MachineStatus.bFreeSpinMode = true;
			m_slotUI.bottomUI.setFSMode(true);
            if (m_slotUI.slotType == SlotUIType.Normal)
			{
				m_slotUI.incAniBottomWinMoney (m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney + m_slotModel.spinResultMan.getCurrentSpin().llScreenHitWinMoney, 0, null);
			}
			if (m_slotUI.bg != null)
			{
				m_slotUI.bg.setFreespinMode(true);
			}
			backupNormalState();
			finish();
		}

		protected override void onExitFreespinMode()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			slotUI.stopMachine.muteSpinStartSound(false);
			base.onExitFreespinMode();
		}
	}
}
