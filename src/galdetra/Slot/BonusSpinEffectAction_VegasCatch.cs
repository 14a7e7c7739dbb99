/*
 * Plays the payout sequence that closes a bonus round and stores the total it pays. onEnter waits
 * for an optional jackpot popup, flashes the boom line for 3.5 s, then calls Symbol_Event, which
 * walks the sticky layer and schedules one delayed reveal for each BONUS1 symbol. Each reveal adds
 * its value to a running total shared by all the callbacks. A last callback writes that total plus
 * the jackpot prize into m_bonusgamemoney and finishes the action. Every step is timed with
 * DOVirtual.DelayedCall, so finish comes only after the last scheduled reveal.
 */
using UnityEngine;
using galdetra.LanleRex;

using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    public class BonusSpinEffectAction_VegasCatch : BonusSpinEffectAction
    {
        /// <summary>
        /// m_model, s and m_machine are set in onEnter and then read by the delayed callbacks and
        /// by Symbol_Event.
        /// </summary>
        protected SlotModel_VegasCatch m_model;
        protected SlotUI_VegasCatch s;
        protected SlotMachine m_machine;
        public BonusSpinEffectAction_VegasCatch()
        {
        }
        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_VegasCatch>();
            s = dataBox.getData<SlotUI_VegasCatch>();
            m_machine = s.machine;

            SoundManager.FadeOutBGM(1f); //[LogResource]
            SoundManager.PlayFX("end", false, false);
            // A positive jackpot prize, set in onEnterBonusMode, first runs
            // PopupJackpotResultAction_VegasCatch in its own FSM after 1.5 s; the boom line timing
            // starts only when that FSM finishes.
            if (m_model.jackpotPrize > 0)
            {
                DOVirtual.DelayedCall(1.5f, () =>
                {
                    RunActionFSM<PopupJackpotResultAction_VegasCatch> jackpotPopup = JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction_VegasCatch>>();
                    jackpotPopup.setDataBox(dataBox);
                    jackpotPopup.startFSM();
                    jackpotPopup.endFSM.addEventListener(
                        JMEvent.FSM_FINISHED,
                        (galdetra.LanleRex.EventArg arg) =>
                        {
                            // Both timers start together: the line effect turns on at 2 s and off
                            // at 5.5 s, and the reveal of each symbol begins after that.
                            DOVirtual.DelayedCall(2, () =>
                            {
                                SoundManager.PlayFX("result", false, false);
                                s.slotbackChange.BoomLineEffect(true);
                            });
                            DOVirtual.DelayedCall(5.5f, () =>
                            {
                                s.slotbackChange.BoomLineEffect(false);
                                Symbol_Event();
                            });
                        });
                });
            }
            else
            {
                DOVirtual.DelayedCall(2, () =>
                {
                    SoundManager.PlayFX("result", false, false);
                    s.slotbackChange.BoomLineEffect(true);
                });
                DOVirtual.DelayedCall(5.5f, () =>
                {
                    s.slotbackChange.BoomLineEffect(false);
                    Symbol_Event();
                });
            }
        }
        private void Symbol_Event()
        {
            m_machine.makeAllSymbolsDimmed();
            s.slotbackChange.Set_BoomCatchMoney(0);
            s.slotbackChange.Set_remainonoff(false);
            s.slotbackChange.Set_BoomCatchResut(true);
            // getmoney is captured by every reveal callback, so each callback adds to the same
            // total when it fires, not when it is scheduled.
            long getmoney = 0;
            int index = 0;
            int jackpotindex = 0;
            // Scans column by column, starting from row 0 within each column, so the reveals play
            // in that order; only sticky BONUS1 symbols are scheduled.
            for (int i = 0; i < m_machine.reelCount; i++)
            {
                for (int j = 0; j < m_machine.reelRowCount; j++)
                {
                    var r = j; var c = i;
                    galdetra.Slot.Symbol sym = s.stopMachine.stickySymbolLayer.getStickySymbol(c, r);
                    if (sym != null && sym.symbolData.id == SymbolDefine.BONUS1)
                    {
                        // Each reveal waits 1.5 s for every earlier symbol plus 3 s for every
                        // earlier jackpot symbol. For three symbols where the second is a jackpot,
                        // the delays are 0, 1.5 and 6 s.
                        DOVirtual.DelayedCall(1.5f * index + 3 * jackpotindex, () =>
                        {
                            int effectnum = RandomUtil.numberBetween(0, 2);
                            if (effectnum == 0)
                            {
                                SoundManager.PlayFX("lightning1", false, false);
                            }
                            else if (effectnum == 1)
                            {
                                SoundManager.PlayFX("lightning2", false, false);
                            }
                            else if (effectnum == 2)
                            {
                                SoundManager.PlayFX("lightning3", false, false);
                            }
                            // The lighting index is the row plus the column times 3, so column 2,
                            // row 1 gives 7; in free spins, every symbol in column 1 uses 7
                            // instead.
                            if (MachineStatus.bFreeSpinMode == true)
                            {
                                if (c == 1)
                                {
                                    s.slotbackChange.Set_SymbolLighting(7);
                                }
                                else
                                {
                                    s.slotbackChange.Set_SymbolLighting(r + c * 3);
                                }
                            }
                            else
                            {
                                s.slotbackChange.Set_SymbolLighting(r + c * 3);
                            }
                            // A nonzero nParam2 marks a jackpot symbol. The values 300, 200 and
                            // 100 light jackpots 0, 1 and 2, and any other nonzero value keeps
                            // index 0 with no lighting. The symbol's llParam3 is added and shown
                            // in a popup after 0.5 s, and the total display updates at 3.5 s.
                            if (sym.symbolData.nParam2 != 0)
                            {
                                int eJackpotIndex = 0;
                                switch (sym.symbolData.nParam2)
                                {
                                    case 300:
                                        eJackpotIndex = 0;
                                        s.slotbackChange.Set_JackPotLighting(eJackpotIndex);
                                        break;
                                    case 200:
                                        eJackpotIndex = 1;
                                        s.slotbackChange.Set_JackPotLighting(eJackpotIndex);
                                        break;
                                    case 100:
                                        eJackpotIndex = 2;
                                        s.slotbackChange.Set_JackPotLighting(eJackpotIndex);
                                        break;
                                }
                                getmoney += sym.symbolData.llParam3;
                                long jackpotmoney = sym.symbolData.llParam3;
                                int popupIndex = eJackpotIndex;
                                DOVirtual.DelayedCall(0.5f, () =>
                                {
                                    s.slotbackChange.Set_JackPotPopup(popupIndex, jackpotmoney);
                                });
                                // Copies the running total at this moment, so the delayed display
                                // shows the amount up to this symbol and not the final sum.
                                long money = getmoney;
                                DOVirtual.DelayedCall(3.5f, () =>
                                {
                                    s.slotbackChange.Set_BoomCatchMoney(money);
                                });
                            }
                            else
                            {
                                // A regular symbol pays the current total bet times nParam1; for
                                // example, a bet of 100 with an nParam1 of 5 adds 500.
                                getmoney += MachineStatus.currentTotalBet * sym.symbolData.nParam1;
                                long money = getmoney;
                                DOVirtual.DelayedCall(0.5f, () =>
                                {
                                    s.slotbackChange.Set_BoomCatchMoney(money);
                                });
                            }
                        });
                        // The counters advance when a reveal is scheduled, and this is what spaces
                        // out the delays above.
                        if (sym.symbolData.nParam2 != 0)
                        {
                            jackpotindex++;
                        }
                        index++;
                    }
                }
            }
            SlotModel_VegasCatch model = dataBox.getData<SlotModel_VegasCatch>();
            // Fires 1.5 s after the slot the next symbol would take, which is 9 s in the
            // three-symbol example above; the stored total also adds the jackpot prize from the
            // model.
            DOVirtual.DelayedCall(1.5f * index + 3 * jackpotindex + 1.5f, () =>
            {
                s.slotbackChange.Set_BoomCatchResut(false);
                model.m_bonusgamemoney = getmoney + model.jackpotPrize;
                finish();
            });
        }
    }
}
