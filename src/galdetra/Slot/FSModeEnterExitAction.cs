/*
 * Enters or leaves free-spin mode, as chosen once by the constructor flag, which is also passed to
 * the SlotBackupAction base. Entering sets the global free-spin flag, switches the bottom bar and
 * optional background, adds the triggering spin's line win on normal slots, and backs up the
 * normal state. Leaving clears the flags, stops symbol animations, restores that backup and swaps
 * the music back to normal. Both paths finish synchronously.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using DG.Tweening;

    public class FSModeEnterExitAction : SlotBackupAction
    {
        protected bool m_bEnterFSMode;
        protected SlotUI m_slotUI;
        protected SlotModel m_slotModel;

        public FSModeEnterExitAction(bool bEnterFSMode)
            : base(bEnterFSMode)
        {
            this.m_bEnterFSMode = bEnterFSMode;
        }

        protected override void onEnter()
        {
            this.m_slotUI = this.dataBox.getData<SlotUI>();
            this.m_slotModel = this.dataBox.getData<SlotModel>();

            if (this.m_bEnterFSMode)
            {
                this.onEnterFreespinMode();
            }
            else
            {
                this.onExitFreespinMode();
            }
        }

        protected virtual void onEnterFreespinMode()                    // Freespin game진입
        {
            SlotFramework.MachineStatus.bFreeSpinMode = true;

            this.m_slotUI.bottomUI.setFSMode(true);

            if( this.m_slotUI.slotType == SlotType.Normal)
            {
                // Only normal-type slots animate the line-hit win into the bottom bar on entry;
                // getCurrentSpin() is dereferenced directly, so a current spin must exist here.
                this.m_slotUI.incAniBottomWinMoney(m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney);
            }
            
            if(this.m_slotUI.bg != null)
            {
                m_slotUI.bg.setFreespinMode(true);
            }

            // restoreNormalState on exit reads back what this call stores, so entry must run
            // before exit.
            this.backupNormalState();
            this.finish();
        }

        protected virtual void onActionEnd()
        {
            this.finish();
        }

        protected virtual void onExitFreespinMode()                                                         // Freespin game 퇴장
        {
            SlotFramework.MachineStatus.bFreeSpinMode = false;

            this.m_slotUI.bottomUI.setFSMode(false);
            if (this.m_slotUI.bg != null)
            {
                m_slotUI.bg.setFreespinMode(false);
            }
            this.m_slotUI.machine.stopAllSymbolAni();

            this.restoreNormalState();
            
            // The fade runs only when a free-spin track exists, but the normal-BGM restart below
            // is scheduled either way.
            if(SlotFramework.SoundManager.ExistSound(AssetDefine.BGM_FREESPIN))
            {
                SlotFramework.SoundManager.FadeOutBGM(1f);
            }
            // 1.2 s lets the 1 s fade end before the normal track starts.
            DG.Tweening.DOVirtual.DelayedCall(1.2f, ()=> {
                if (SlotFramework.SoundManager.ExistSound(AssetDefine.BGM_NORMAL))
                {
                    SlotFramework.SoundManager.PlayBGM(AssetDefine.BGM_NORMAL, true);
                }
            });
            
            this.finish();
        }
    }
}
