/*
 * Finishes the screen-hit step for EgyptianTreasure. Outside jackpot mode it finishes at once. In
 * jackpot mode, a spin whose treasure kind is not NOT_HIT plays the HIT animation on every
 * JACKPOT1 cell, runs the jackpot game with that kind and reward, and finishes from the game's
 * callback. A LEVIATHAN result also shows PopupJackpotResultAction in a sub-FSM that shares this
 * data box, and the action finishes only when that FSM does.
 */
namespace galdetra.Slot
{
    using System;
    using DG.Tweening;
    using galdetra.LanleRex;
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using UnityEngine;

    public class ScreenHitCompleteAction_EgyptianTreasure : ScreenHitCompleteAction
    {
        /// <summary>
        /// Cached in onEnter and used by jackpotSpinMode.
        /// </summary>
        private SlotModel_EgyptianTreasure m_model;
        private SlotUI_EgyptianTreasure m_ui;
        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_EgyptianTreasure>();
            m_ui = dataBox.getData<SlotUI_EgyptianTreasure>();
            

            SingleSpinResultInfo_EgyptianTreasure currentSpin = m_model.spinResultMan.getCurrentSpin();
            if (currentSpin.eSpinMode == SpinMode.Jackpot)
            {
                jackpotSpinMode(currentSpin);
            }
            else
            {
                finish();
            }
        }

        private void jackpotSpinMode(SingleSpinResultInfo_EgyptianTreasure currentSpin)
        {
            if (currentSpin.eTreasureKind != EgyptianTreasureKind.Type.NOT_HIT)
            {
                StoppableMachine machine = m_ui.stopMachine;
                SlotCells jackpotCells = machine.getAllCells(new int[] { SymbolDefine.JACKPOT1 });
                // The cell animation is skipped when no JACKPOT1 is on screen, but the jackpot
                // game still runs.
                if (jackpotCells.Count > 0)
                {
                    machine.playSymbolAniWithSlotCells(jackpotCells, SymbolAniDef.HIT);
                }
                m_ui.jackpotGame.playJackpotGame(currentSpin.eTreasureKind,
                    currentSpin.llTreasureReward, m_ui, () =>
                    {
                        if (currentSpin.eTreasureKind == EgyptianTreasureKind.Type.LEVIATHAN)
                        {
                            var subFSM = JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction>>();
                            // Sharing the data box lets the popup action read the same model and
                            // UI.
                            subFSM.setDataBox(dataBox);
                            subFSM.startFSM();
                            subFSM.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
                            {
                                finish();
                            });
                        }
                        else
                        {
                            finish();
                        }
                    });
            }
            else
            {
                finish();
            }
        }

        protected virtual void SetBottomText()
        {
            var slotUI = dataBox.getData<SlotUI>();
            SlotModel_EgyptianTreasure model = dataBox.getData<SlotModel_EgyptianTreasure>();
            // Chooses singular or plural: 2 gives "2 SPINS LEFT", while 1, and also 0, give the
            // "SPIN LEFT" form.
            if (model.m_jackpotCount > 1)
            {
                slotUI.bottomUI.getUI_NoticeText().text = model.m_jackpotCount.ToString() + " SPINS LEFT";
            }
            else
            {
                slotUI.bottomUI.getUI_NoticeText().text = model.m_jackpotCount.ToString() + " SPIN LEFT";
            }
        }
    }
}
