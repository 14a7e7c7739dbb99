/*
 * Plays the end-of-spin presentation for CherryBomb's bomb multipliers and mega jackpot, then
 * finishes the action. onEnter picks one of three paths from the current spin. When the spin
 * carries multipliers, it dims every cell except the multiplied BONUS1 bombs and opens the bonus
 * popup; after the popup closes it detonates each bomb in turn while a running score builds, then
 * adds the total times the per-line bet to the bottom win display. When fifteen or more BONUS1
 * cells show and there is a jackpot prize, it plays the jackpot effect and a jackpot result popup
 * FSM. Otherwise it finishes at once. Each path's timing is chained through DOVirtual delayed
 * calls, so finish runs at the end of the chosen chain.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ScreenHitCompleteAction_CherryBomb : ScreenHitCompleteAction
    {
        /// <summary>
        /// Set on each onEnter and read later by the helper methods, which run from delayed
        /// callbacks.
        /// </summary>
        private SlotUI_CherryBomb ui;
        private SlotModel_CherryBomb model;
        public ScreenHitCompleteAction_CherryBomb()
        {

        }
        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_CherryBomb>();
            model = dataBox.getData<SlotModel_CherryBomb>();
            var curInfo = model.spinResultMan.getCurrentSpin();

            // A null or empty multiplier list means no bomb bonus on this spin, so the jackpot
            // check below runs instead.
            if (curInfo.lstMultipliers != null && curInfo.lstMultipliers.Count > 0)
            {
                
                // Waits 1 second before dimming and opening the popup. The popup's close callback
                // starts the bomb count, and the separate 3.5-second call below closes the popup
                // itself through Button_Click, which fires that callback 1 second later.
                DOVirtual.DelayedCall(1f, () =>
                {
                    CheckDimSymbol();
                    // Free spin music is stopped for the popup and restarted at the end of
                    // BounsSymbolCount.
                    if (MachineStatus.bFreeSpinMode)
                    {
                        SoundManager.StopBGM();
                    }
                    SoundManager.PlayFX("popup");
                    ui.slotbackChange.Set_Popup(true, () =>
                    {
                        BounsSymbolCount();

                    });

                   DOVirtual.DelayedCall(3.5f, () =>
                    {
                        ui.slotbackChange.Button_Click();
                       

                    });
                });
            }
            else
            {
                SlotCells cells = ui.machine.getAllCells(SymbolDefine.BONUS1);
                
                // Example: 15 BONUS1 cells with llJackpotPrize 0 take the else branch and finish
                // without the jackpot effect.
                if (cells.Count >= 15 && curInfo.llJackpotPrize>0)
                {
                    for (var i = 0; i < cells.Count; i++)
                    {
                        var sym = ui.machine.getSymbol(cells[i].c, cells[i].r);
                        if (sym != null)
                            sym.Play("jackpot");
                    }
                    ui.slotbackChange.Set_ReelEffect(3);
                    SoundManager.PlayFX("jackpot");
                    DOVirtual.DelayedCall(3f, () =>
                    {
                        // The result popup runs as its own FSM sharing this data box. This action
                        // resets the reel effect and finishes 1 second after that FSM reports
                        // FSM_FINISHED.
                        var fsm = JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction>>();
                        fsm.setDataBox(dataBox);
                        fsm.startFSM();
                        fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (arg) =>
                        {
                            DOVirtual.DelayedCall(1f, () =>
                            {
                                ui.slotbackChange.Set_ReelEffect(0);
                                finish();
                            });
                        });
                    });
                }
                else
                    finish();
            }
        }
        /// <summary>
        /// Walks every cell column by column and schedules one detonation per multiplied BONUS1
        /// symbol, 2 seconds apart: the first at 0 s, the next at 2 s, and so on. Each detonation
        /// adds that symbol's nParam1 to getmoney, which every callback captures, and shows the
        /// running total 1 second later. The final call fires 2 × count + 1 seconds after the start
        /// and pays getmoney × llBetPerLine. For two bombs of 10 and 50 it fires at 5 s, after both
        /// have been added, and pays 60 × the per-line bet.
        /// </summary>
        private void BounsSymbolCount()
        {

            ui.slotbackChange.Set_ScoreNumber(0);
            ui.slotbackChange.Set_ScoreText(true);

            int getmoney = 0;
            int count = 0;
            int count2 = 0;
            for (int i = 0; i < ui.machine.reelCount; i++)
            {
                for (int j = 0; j < ui.machine.reelRowCount; j++)
                {

                    int rr = j;
                    int rc = i;
                    bool isOpen = CheckBonusSymbol(rc, rr);
                    Symbol sym = ui.stopMachine.getSymbol(rc,rr);
                    if (sym != null && isOpen && sym.symbolData.id == SymbolDefine.BONUS1)
                    {

                        // rr, rc and sym are declared inside the loop body, so each callback
                        // detonates its own symbol.
                        DOVirtual.DelayedCall(2 * count + 3*count2, () =>
                        {
                            ui.slotbackChange.Set_ReelEffect(4);
                            sym.Play("hit", 1, true);
                            getmoney += sym.symbolData.nParam1;
                            int money = getmoney;
                            var multi = sym.symbolData.nParam1;
                            // Multipliers 200 and 500 get a different bomb sound from the others.
                            if (multi == 200 || multi == 500)
                            {
                                SoundManager.PlayFX("bomb2");
                            }
                            else
                            {
                                SoundManager.PlayFX("bomb1");
                            }
                            DOVirtual.DelayedCall(1, () =>
                            {
                                ui.slotbackChange.Set_ScoreNumber(money);
                                ui.slotbackChange.Set_ReelEffect(1);
                            });
                        });
                        count++;
                    }

                }
            }
            DOVirtual.DelayedCall(2 * count +3*count2 + 1f, () =>
            {
                ui.slotbackChange.Set_ReelEffect(2);
                // The win counts up over 2 seconds, and the action finishes 3.5 seconds after this
                // step starts.
                ui.incAniBottomWinMoney(getmoney * MachineStatus.llBetPerLine, 2f);
                DOVirtual.DelayedCall(3.5f, () =>
                {
                    if (MachineStatus.bFreeSpinMode)
                    {
                        SoundManager.PlayBGM(AssetDefine.BGM_FREESPIN);
                    }
                    finish();
                });
            });
        }
        /// <summary>
        /// True when the current spin lists a multiplier at column c and row r, with rows counted
        /// from the reel's stop position as in SlotModel_CherryBomb.reelsData. It is called only on
        /// the multiplier path, where lstMultipliers is non-null.
        /// </summary>
        private bool CheckBonusSymbol(int c, int r)
        {
            var curInfo = model.spinResultMan.getCurrentSpin();
            for(int i =0; i< curInfo.lstMultipliers.Count; i++)
            {
                if(curInfo.lstMultipliers[i].nCol== c && curInfo.lstMultipliers[i].nRow== r)
                {
                    return true;
                }
            }
            
            return false;

        }

        /// <summary>
        /// Dims every visible symbol except BONUS1 bombs that carry a multiplier, so only the bombs
        /// about to detonate stay lit.
        /// </summary>
        private void CheckDimSymbol()
        {
            var curInfo = model.spinResultMan.getCurrentSpin();
            for (int i = 0; i < ui.machine.reelCount; i++)
            {
                for (int j = 0; j < ui.machine.reelRowCount; j++)
                {

                    int rr = j;
                    int rc = i;
                    Symbol sym = ui.stopMachine.getSymbol(rc, rr);
                    if (sym != null )
                    {
                        if(sym.symbolData.id == SymbolDefine.BONUS1)
                        {
                            if (CheckBonusSymbol(rc, rr))
                            {
                               
                            }
                            else
                            {
                                sym.StateDim();
                            }
                        }
                        else
                        {                            
                             sym.StateDim();                            
                        }                      

                    }
                }
            }
        }



    }
}
