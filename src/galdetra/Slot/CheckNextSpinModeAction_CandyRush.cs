/*
 * Decides where the flow goes after a spin. In free-spin mode it raises NEXT_SPIN_IS_FREESPIN at
 * once. On a non-free spin with three or more bonus symbols, it plays their hit animation and
 * raises ENTER_BONUSGAME_MODE a second later. In every other case it just finishes.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;
namespace galdetra.Slot
{
    public class CheckNextSpinModeAction_CandyRush : CheckNextSpinModeAction
    {
        SlotModel_CandyRush m_model;
        SlotUI_CandyRush m_ui;

        SingleSpinResultInfo lastSpinResult;

        public CheckNextSpinModeAction_CandyRush()
        {
        }
        override protected void onEnter()
        {
            m_model = dataBox.getData<SlotModel_CandyRush>();
            m_ui = dataBox.getData<SlotUI_CandyRush>();

            if (m_model.isFreespinMode() == true)
            {
                triggerEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN);
                finish();
            }
            else
            {
                
                lastSpinResult = m_model.spinResultMan.getCurrentSpin();
                // Any missing link among the current spin, its payline result or its bonus info
                // counts as no bonus and falls through to finish().
                if (lastSpinResult != null&&lastSpinResult.payLineResult!=null&&lastSpinResult.payLineResult.bonusGameInfo!=null)
                {
                    if (lastSpinResult.payLineResult.bonusGameInfo.nBonusSymbolCount >=3)
                    {
                        SoundManager.PlayFX("bonus_hit");
                        SlotCells bonusCells =m_ui.machine.getAllCells(new int[] { SymbolDefine.BONUS1 });
                        for (int i = 0; i < bonusCells.Count; i++)
                        {
                            int col = bonusCells[i].c;
                            int row = bonusCells[i].r;
                            // Only BONUS1 cells whose column index is below the bonus symbol count
                            // animate. With a count of 3, bonus symbols in columns 0 to 2 play
                            // HIT, while one in column 3 or 4 stays still.
                            if(col<lastSpinResult.payLineResult.bonusGameInfo.nBonusSymbolCount)
                            {
                                Symbol match = m_ui.machine.getSymbol(col, row);
                                match.Play(SymbolAniDef.HIT, 1);
                            }
                        }

                        // The event fires one second later from a DOTween delayed call, giving the
                        // hit animation time to play. The background leaves its normal look only
                        // in Normal spin mode, and the spin button is turned off before the bonus
                        // starts.
                        DOVirtual.DelayedCall(1.0f, () => 
                        {
                            if (m_model.currentSpinMode == SpinMode.Normal)
                            {
                                m_ui.slotback_change.Set_NormalSlotBack(false);
                            }

                            m_ui.bottomUI.setSpinButtonOnOff(false);
                            triggerEvent(SlotEvent.ENTER_BONUSGAME_MODE);
                        });
                        // Returning without finish() keeps the action running until the delayed
                        // event moves the state machine on.
                        return;
                    }             
                }
                
                finish();
            }
        }
    }
}
