/*
 * Shows the combined win of both machines. onEnter clears any single payline and stops symbol
 * animations on both machines. If the total payline has cells, it triggers the
 * Slotback_Change_TripleWild hit effect, draws lines and dims symbols as the payline show type
 * requires, and plays hit animations. It then updates the bottom text and schedules onEndEffect
 * and finish after m_fDuration. With no cells it calls onNoHit instead. playSymbolEffect splits
 * winning cells by column, because the result addresses six columns while each machine has three.
 */
using SlotFramework;
using galdetra.Slot;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_TripleWild : TotalPayLineResultAction
    {
        protected SlotMachine m_machine2 = null;

        /// <summary>
        /// fDuration is stored in m_fDuration, which sets the finish delay and hit loop count.
        /// </summary>
        public TotalPayLineResultAction_TripleWild(float fDuration) {
            m_fDuration = fDuration;
        }

        protected override void onEnter()
        {
            SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();

            // The second machine comes from SlotUI_TripleWild and the main one from the shared
            // SlotUI entry.
            m_machine2 = ui.semachine;
            m_model = dataBox.getData<SlotModel>();
            SlotUI dataui = dataBox.getData<SlotUI>();
            m_machine = dataui.machine;
     
            PayLineRenderer _payLineRenderer = dataui.payLineRenderer;

            getTotalPayNumber();

            if (_payLineRenderer != null)
            {
                _payLineRenderer.ClearSingleLine();
                _payLineRenderer.ShowAllLine(false);
            }

            m_machine.stopAllSymbolAni();
            m_machine2.stopAllSymbolAni();

            bool _bHit = false;

            PayLineWinInfo _totalInfo = getTotalPayline();

            // A null total, or one with no cells, counts as no hit.
            if (_totalInfo != null && _totalInfo.slotCells.Count > 0)
            {
                ui.slotback_chg.Set_HitReelEffect();

                if (dataui.ePaylineShowType == PaylineShowType.Line || dataui.ePaylineShowType == PaylineShowType.LineWithBox)
                {
                    dataui.payLineRenderer.ShowAllLines(m_listPayLineNunber);
                }
                // SlotManager_TripleWild.Start sets LineWithDim, which draws the lines and dims
                // both machines.
                if (dataui.ePaylineShowType == PaylineShowType.LineWithDim)
                {
                    dataui.payLineRenderer.ShowAllLines(m_listPayLineNunber);
                    m_machine.makeAllSymbolsDimmed();
                    m_machine2.makeAllSymbolsDimmed();
                }
                if (dataui.ePaylineShowType == PaylineShowType.SameSymbolsWithDim || dataui.ePaylineShowType == PaylineShowType.BlockWithDim)
                {
                    m_machine.makeAllSymbolsDimmed();
                    m_machine2.makeAllSymbolsDimmed();
                }

                playSymbolEffect(_totalInfo.slotCells);

                SetBottomText();
                _bHit = true;
            }

            if (_bHit)
            {
                playHitEffect(true);

                m_tweenEnd = DOVirtual.DelayedCall(m_fDuration, () =>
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

        protected override void playSymbolEffect(SlotCells cells)
        {
            // One play per whole second of m_fDuration, truncated: 2.5 gives 2, and anything under
            // 1 gives 0.
            int _nPlayCount = (int)(m_fDuration / 1f);

            SlotCells list = new SlotCells();
            SlotCells list2 = new SlotCells();

            for(int i=0;i<cells.Count;i++) {
                int c = cells[i].c;
                int r = cells[i].r;

                // Columns 3 to 5 become reels 0 to 2 of the second machine, with rows unchanged.
                // Example: cell (4, 1) plays on m_machine2 as (1, 1), while (2, 0) stays on
                // m_machine.
                if(c > 2) {
                    list2.Add((byte)(c - 3), (byte)r);
                } else {
                    list.Add((byte)c, (byte)r);
                }
            }


            SoundManager.PlayFX("normal");
            m_machine.playSymbolAniWithSlotCells(list, SymbolAniDef.HIT, _nPlayCount, true, null);
            m_machine2.playSymbolAniWithSlotCells(list2, SymbolAniDef.HIT, _nPlayCount, true, null);
        }
    }
}
