/*
 * Plays the bonus hit sequence. After dimming the reels it scans the sticky layer row by row, left
 * to right, and schedules a "bonus_hit" animation and sound for each sticky BONUS1 symbol, 0.3
 * seconds apart. The win meter counts up the model's bonus money over the same span. The action
 * finishes 1.5 seconds after the last scheduled hit.
 */
using UnityEngine;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class BonusSpinEffectAction_Sabangshin : BonusSpinEffectAction
    {
        protected SlotModel m_model;
        protected SlotMachine m_machine;

        public BonusSpinEffectAction_Sabangshin()
        {

        }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();
            m_machine = ui.machine;
            m_machine.makeAllSymbolsDimmed();

            int order = 0;
            for (int r = 0; r < m_machine.reelRowCount; r++)
            {
                for (int c = 0; c < m_machine.reelCount; c++)
                {
                    // These copies give each delayed call its own cell, not the last loop values.
                    int row = r;
                    int column = c;
                    Symbol sticky = ui.stopMachine.stickySymbolLayer.getStickySymbol(column, row);

                    if (sticky != null && sticky.symbolData.id == SymbolDefine.BONUS1)
                    {
                        // order is the hit index, so 3 hits start at 0, 0.3 and 0.6 seconds.
                        DOVirtual.DelayedCall(0.3f * order, () =>
                        {
                            ui.stopMachine.stickySymbolLayer.playSymbolAni(
                            column,
                            row,
                            "bonus_hit",
                            1,
                            true
                            );

                            SoundManager.PlayFX("bounshit", false, false);
                        });
                        order++;
                    }
                }
            }
            SlotModel_Sabangshin md = dataBox.getData<SlotModel_Sabangshin>();
            // The count-up time equals the whole stagger; 3 hits give 0.9 s. With no hits it is 0,
            // and finish comes after 1.5 s.
            ui.incAniBottomWinMoney(md.m_bonusgamemoney, 0.3f * order, null);

            DOVirtual.DelayedCall(0.3f * order + 1.5f, () =>
            {
                finish();
            });
        }
    }
}
