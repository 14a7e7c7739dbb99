/*
 * Shows all winning pay lines of the current spin at once for m_fDuration seconds, 2 by default.
 * onEnter gathers the winning line numbers and the merged winning cells, clears any line already
 * drawn and stops symbol animations. It then draws lines and/or dims symbols according to the slot
 * UI's ePaylineShowType and plays the hit animation on the winning cells. A delayed call ends the
 * effects and finishes the action; with no winning cells, onNoHit finishes at once. onExit also
 * runs onEndEffect, so leaving early clears the lines and kills the pending call.
 */
using galdetra.LanleRex;
using LitJson;
using Newtonsoft.Json;
using SlotFramework;
using Telsavex.Dar2;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction : JMAction
    {
        protected SlotModel m_model;
        protected SlotMachine m_machine;
        protected PayLineRenderer m_payLineRenderer;

        /// <summary>
        /// Handle to the delayed end call, kept so that onEndEffect can kill it if the action ends
        /// first.
        /// </summary>
        protected DG.Tweening.Tween m_tweenEnd;

        protected float m_fDuration = 2f;
        /// <summary>
        /// Line numbers only, one per winning entry, passed to ShowAllLines.
        /// </summary>
        protected List<PayLineWinInfo> m_listPayLineNunber = new List<PayLineWinInfo>();

        public TotalPayLineResultAction()
        {
            m_fDuration = 2f;
        }

        public TotalPayLineResultAction(float fDuration)
        {
            m_fDuration = fDuration;
        }

        protected virtual void getTotalPayNumber()
        {
            // Cleared first so a second run does not draw the previous spin's lines. The list
            // stays empty when the result or its winning list is missing.
            m_listPayLineNunber.Clear();

            SingleSpinResultInfo result = m_model.spinResultMan.getCurrentSpin();

            if (result != null && result.payLineResult != null && result.payLineResult.lstWinningInfo != null)
            {
                List<Telsavex.Dar2.SlotMachine._WinningInfo> lstWinningInfo = result.payLineResult.lstWinningInfo;

                for (int i = 0; i < lstWinningInfo.Count; i++)
                {
                    Telsavex.Dar2.SlotMachine._WinningInfo winningInfo = lstWinningInfo[i];

                    PayLineWinInfo payLineWinInfo = new PayLineWinInfo();
                    payLineWinInfo.nPayLineNumber = winningInfo.nPayLineNumber;

                    m_listPayLineNunber.Add(payLineWinInfo);
                }
            }
        }
        protected virtual PayLineWinInfo getTotalPayline()
        {
            SingleSpinResultInfo result = m_model.spinResultMan.getCurrentSpin();
            if (result == null)
            {
                return null;
            }

            // All winning entries' cells are merged into one SlotCells, marked by column then row.
            // A null result or winning list returns null, and an empty list returns an empty info,
            // which onEnter treats as no hit.
            if (result.payLineResult != null && result.payLineResult.lstWinningInfo != null)
            {
                var payLineWinInfo = new PayLineWinInfo();

                List<Telsavex.Dar2.SlotMachine._WinningInfo> lstWinningInfo = result.payLineResult.lstWinningInfo;

                for (int i = 0; i < lstWinningInfo.Count; i++)
                {
                    Telsavex.Dar2.SlotMachine._WinningInfo winningInfo = lstWinningInfo[i];

                    for (int j = 0; j < winningInfo.lstWinningCell.Count; j++)
                    {
                        payLineWinInfo.slotCells.Add(winningInfo.lstWinningCell[j].nCol, winningInfo.lstWinningCell[j].nRow, true);
                    }
                }

                return payLineWinInfo;
            }

            return null;
        }



        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel>();

            var slotUI = dataBox.getData<SlotUI>();
            m_machine = slotUI.machine;
            m_payLineRenderer = slotUI.payLineRenderer;

            getTotalPayNumber();

            if (m_payLineRenderer != null)
            {
                m_payLineRenderer.ClearSingleLine();
                m_payLineRenderer.ShowAllLine(false);
            }

            m_machine.stopAllSymbolAni();

            bool bHit = false;

            PayLineWinInfo payLineWinInfo = getTotalPayline();
            if (payLineWinInfo != null && payLineWinInfo.slotCells.Count > 0)
            {
                // Line and LineWithBox draw lines only, LineWithDim draws lines and dims, and
                // SameSymbolsWithDim and BlockWithDim only dim. Any other type does neither, but
                // the symbol animation below still plays.
                if (slotUI.ePaylineShowType == PaylineShowType.Line || slotUI.ePaylineShowType == PaylineShowType.LineWithBox)
                {
                    slotUI.payLineRenderer.ShowAllLines(m_listPayLineNunber);
                }
                if (slotUI.ePaylineShowType == PaylineShowType.LineWithDim)
                {
                    slotUI.payLineRenderer.ShowAllLines(m_listPayLineNunber);
                    m_machine.makeAllSymbolsDimmed();
                }
                if (slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim || slotUI.ePaylineShowType == PaylineShowType.BlockWithDim)
                {
                    m_machine.makeAllSymbolsDimmed();
                }

                playSymbolEffect(payLineWinInfo.slotCells);
                SetBottomText();

                bHit = true;
            }


            if (bHit)
            {
                playHitEffect(true);

                m_tweenEnd = DG.Tweening.DOVirtual.DelayedCall(m_fDuration, () =>
                {
                    onEndEffect();
                    finish();
                });
            }
            else
            {
                onNoHit();
            }
        }

        protected virtual void onNoHit()
        {
            finish();
        }

        protected virtual void playHitEffect(bool bShow = true)
        {
        }

        protected virtual void playSymbolEffect(SlotCells cells)
        {
            // Whole loops of the hit animation for the duration: 2 seconds gives 2, and 2.5
            // seconds also gives 2 after truncation.
            int loopCnt = (int)(m_fDuration / 1);

            m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, loopCnt, true, null);
        }

        protected virtual void onEndEffect()
        {
            playHitEffect(false);

            if (m_payLineRenderer != null)
            {
                m_payLineRenderer.ClearSingleLine();
                m_payLineRenderer.ShowAllLine(false);
            }

            // Because the handle is set to null after Kill, a repeated call skips the kill.
            if (m_tweenEnd != null)
            {
                m_tweenEnd.Kill(false);
                m_tweenEnd = null;
            }
        }

        protected override void onExit()
        {
            onEndEffect();
        }


        protected virtual void SetBottomText()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            // The WIN notice is written only outside free-spin mode; during free spins the
            // existing text is kept.
            if (model.currentSpinMode != SpinMode.Freespin)
            {
                slotUI.bottomUI.getUI_NoticeText().text = "WIN";
            }
        }
    }
}
