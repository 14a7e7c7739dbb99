/*
 * Drives the switch into and out of the bonus round, in which BONUS1 symbols stay stuck on the
 * reels. On the first pass, entry waits for a popup; it then pins the BONUS1 symbols, counts them,
 * and either ends the round at once or finishes after 2 s. Exit undoes the reel, frame and
 * free-spin bottom UI changes made on entry, then clears MachineStatus.bBonusMode before the base
 * exit runs. State is shared through the data box models and the static MachineStatus flags, which
 * other actions read to choose between free-spin and bonus behaviour.
 */
using UnityEngine;
using galdetra.LanleRex;

using Telsavex.Dar2;

using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot {
    // add 220127 [DEV-602] Bonus activition sequences.
    public class BonusEnterExitAction_VegasCatch : BonusEnterExitAction {
        
		/// <summary>
		/// Set in onEnter, then read inside the delayed popup callback and by onEnterBonusMode and
		/// onExitBonusMode.
		/// </summary>
		private SlotUI_VegasCatch mui; // owner ui data

        public BonusEnterExitAction_VegasCatch(bool bEnterMode) : base(bEnterMode) { }

        /// <summary>
        /// m_bEnterMode picks the direction: true enters the bonus, false exits it. Only the first entry
        /// gets the fade, the 3 s delay and the popup. After that, entry goes straight to
        /// onEnterBonusMode.
        /// </summary>
        protected override void onEnter() {
            mui = dataBox.getData<SlotUI_VegasCatch>();
            if (m_bEnterMode) {
                //##add 220406 [DEV-436] Sequence changes for entering the bonus game*/
                SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
                if (!m.m_isbounsgame)
                {
                SoundManager.FadeOutBGM(1f); //[LogResource]
                SoundManager.PlayFX("bonusstart", false, false);
                // The popup opens 3 s after the BGM fade and the bonus start sound, and
                // onEnterBonusMode is passed to it as its callback instead of being called here.
                DOVirtual.DelayedCall(3, () =>
                {

                SoundManager.PlayFX("popupstart", false, false);
                mui.slotbackChange.Set_BonusPopup(0, 0, 0, 0, onEnterBonusMode);
                });
                }
                else
                {
                    onEnterBonusMode();
                }
            } else {
                onExitBonusMode();
            }
        }

        protected override void onEnterBonusMode() {
			SlotUI ui = dataBox.getData<SlotUI>();
			SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
			SingleSpinResultInfo_VegasCatch presult = m.spinResultMan.getCurrentSpin();

            if (m != null) {
                // Clears any bonus total left over until BonusSpinEffectAction_VegasCatch writes
                // the new one.
                m.m_bonusgamemoney = 0L;
            }
            // The jackpot prize is taken from the spin that triggered the bonus; a value above
            // zero later makes BonusSpinEffectAction_VegasCatch show the jackpot popup first.
            m.jackpotPrize = presult.llJackpotPrize;

            int iExtraCountForJackpotSymbol = 0;
            if (ui != null) {
                //add 220408 [DEV-436] Sequence changes for entering the bonus game
                //reset and stop all reels animation
                ui.stopMachine.stopAllSymbolAni();
                ui.machine.makeAllSymbolsDimmed();
                ui.stopMachine.muteSpinStartSound(true);
                // Pins every BONUS1 symbol now on the reels; the length of the returned array
                // becomes the count checked at the end, and a null array counts as zero.
                Symbol[] pSticky = ui.stopMachine.makeSymbolsSticky(new int[] { SymbolDefine.BONUS1 });
                if (pSticky != null)
                {
                    for (int i = 0; i < pSticky.Length; i++)
                    {
                        Symbol_B1_VegasCatch sym = pSticky[i].gameObject.GetComponent<Symbol_B1_VegasCatch>();
                        if (sym != null)
                        {
                            sym.SetStickyEffect();
                        }
                    }
                }
                iExtraCountForJackpotSymbol = pSticky != null ? pSticky.Length : 0;
                MachineStatus.bBonusMode = true;
                mui.slotbackChange.Set_remainonoff(true);
                SoundManager.PlayFX("reset", false, false);
                // Normal play and free spins each have their own reel effect, and onExitBonusMode
                // switches the matching one off again.
                if (!MachineStatus.bFreeSpinMode)
                {
                    mui.slotbackChange.Set_BoomCatchReel(true);
                }
                else
                {
                    mui.slotbackChange.Set_FreeSpinBoomCatchReel(true);
                }
                if (MachineStatus.bFreeSpinMode)
                {
                    // The free-spin bottom display is turned off for the bonus; onExitBonusMode
                    // restores its remaining count and its mode.
                    ui.bottomUI.setFSMode(false);
                }
                mui.slotbackChange.Set_BonusSlotBack(true);
            }

			SlotModel_VegasCatch model = dataBox.getData<SlotModel_VegasCatch>();
            //add 220304 [DEV-524] changing the bonus counter text
            SetBottomText();
            //mod 220407 [DEV-436] Sequence changes for entering the bonus game
            SoundManager.PlayBGM(AssetDefine.BGM_BONUSGAME, true);

            // In normal play 15 pinned symbols end the bonus at once through END_BONUS_GAME, and
            // during free spins 7 do; this branch does not call finish. Otherwise the action
            // finishes after 2 s. For example, 9 pinned symbols in free spins end the round, but 9
            // in normal play do not.
            if (iExtraCountForJackpotSymbol >= 15 || (MachineStatus.bFreeSpinMode && MachineStatus.bBonusMode && iExtraCountForJackpotSymbol >= 7))
            {
                triggerEvent(SlotEvent.END_BONUS_GAME);
            }
            else
            {
                DOVirtual.DelayedCall(2, () =>
                {
                    finish();
                });
            }
        }

        protected override void onExitBonusMode() {
            SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();
            SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
            if (ui != null) {
                if (!MachineStatus.bFreeSpinMode)
                {
                    ui.slotbackChange.Set_BoomCatchReel(false);
                }
                else
                {
                    mui.slotbackChange.Set_FreeSpinBoomCatchReel(false);
                }
                if (MachineStatus.bFreeSpinMode)
                {
                    ui.bottomUI.setFSRemainCnt(m.spinResultMan.getSpinCountTotal());
                    ui.bottomUI.setFSMode(true);
                }
                ui.slotbackChange.Set_BonusSlotBack(false);
                ui.machine.clearAllStickySymbols();
                ui.stopMachine.muteSpinStartSound(false);
            }
            //add 220406 [DEV-436] Sequence changes for entering the bonus game*/
            MachineStatus.bBonusMode = false;

            // Only a Machine_VegasCatch has a B1 mask to clear; other machine types skip this
            // step.
            Machine_VegasCatch machine = ui.stopMachine as Machine_VegasCatch;
            if(machine != null)
                machine.clearB1Mask();

            base.onExitBonusMode();
        }

        //add 220304 [DEV-524] changing the bonus counter text
        protected virtual void SetBottomText()
        {
            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel m = dataBox.getData<SlotModel>();

            // Counts every sticky symbol on the layer, and in free spins a sticky at cell (1, 2)
            // adds 8 more. For example, 6 stickies with that cell filled show "14 BOOM COINS
            // COLLECTED".
            int iCollectCnt = ui.stopMachine.stickySymbolLayer.countAllStickySymobls();
            if (MachineStatus.bFreeSpinMode)
            {
                if (ui.stopMachine.stickySymbolLayer.existStickySymbol(1, 2))
                {
                    iCollectCnt += 8;
                }
            }
            ui.bottomUI.getUI_NoticeText().text = iCollectCnt.ToString() + " BOOM COINS COLLECTED";
        }
    }
}  // namespace galdetra.Slot
