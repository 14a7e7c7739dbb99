/*
 * Clears the previous spin's result, the lock popup and the model info, then decides whether
 * sticky BONUS1 symbols carry over into the next spin. Outside the bonus, the stickies are cleared
 * along with the bonus total. During the bonus, the reels are dimmed instead, and music cues play
 * once the sticky count gets high.
 */
using UnityEngine;
using DG.Tweening;
using galdetra;
using galdetra.LanleRex;
using Vectrosity;

using SlotFramework;

namespace galdetra.Slot
{
    public class ClearResultAction_VegasCatch : ClearResultAction
    {
        protected override void clearResult()
        {
            base.clearResult();

            SlotUI_VegasCatch slotUI = dataBox.getData<SlotUI_VegasCatch>();

            SlotModel_VegasCatch model = dataBox.getData<SlotModel_VegasCatch>();
            slotUI.slotbackChange.Clear_LockPopup();
            model.ClearInfo();

            if (!model.enterBonsuGameMode())
            {
                slotUI.machine.clearAllStickySymbols();
                model.m_bonusgamemoney = 0;
            }
            //add 220407 [DEV-549] changing bonus jackpot symbols effect and behavior
            else
            {
                slotUI.machine.makeAllSymbolsDimmed();
                int iStickySymbols = slotUI.stopMachine.stickySymbolLayer.countAllStickySymobls();
                // The thresholds depend on the mode. In free spins, the last-bonus music starts
                // from 5 stickies and the last-coin sound from 6; in normal play these are 13 and
                // 14. For example, 14 stickies in normal play trigger both.
                if (MachineStatus.bFreeSpinMode)
                {
                    if(iStickySymbols >= 5)
                    {
                        SoundManager.PlayBGM("bgm_lastbonus", true); //[LogResource]
                    }
                    if(iStickySymbols >= 6)
                    {
                        DOVirtual.DelayedCall(0.1f, () =>
                        {
                            SoundManager.PlayFX("lastcoin", false, false);
                        });
                    }
                }
                else
                {
                    if(iStickySymbols >= 13)
                    {
                        SoundManager.PlayBGM("bgm_lastbonus", true); //[LogResource]
                    }
                    if(iStickySymbols >= 14)
                    {
                        DOVirtual.DelayedCall(0.1f, () =>
                        {
                            SoundManager.PlayFX("lastcoin", false, false);
                        });
                    }
                }
            }
        }
    }
}  // namespace galdetra.Slot
