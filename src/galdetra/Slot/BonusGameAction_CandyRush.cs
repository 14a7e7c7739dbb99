/*
 * Drives the CandyRush bonus wheel. It reads the current spin result, lays its prizes onto a
 * ten-slot wheel, works out which slot holds the prize that was won, and lets the UI play the
 * wheel. The action finishes when the UI reports the animation is done, or at once if any needed
 * result data is missing.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using System.Collections.Generic;

namespace galdetra.Slot
{
    public class BonusGameAction_CandyRush : JMAction
    {
        SlotModel_CandyRush m_model;
        SlotUI_CandyRush m_ui;

        /// <summary>
        /// The current spin from the model's result manager, taken on entry.
        /// </summary>
        SingleSpinResultInfo lastSpinResult;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_CandyRush>();
            m_ui = dataBox.getData<SlotUI_CandyRush>();
            lastSpinResult = m_model.spinResultMan.getCurrentSpin();

            SingleSpinResultInfo_CandyRush candyrush = lastSpinResult as SingleSpinResultInfo_CandyRush;
            // All four references must be non-null. Otherwise the action finishes at once with no
            // bonus animation.
            if (null != lastSpinResult
                && null != lastSpinResult.payLineResult
                && null != lastSpinResult.payLineResult.bonusGameInfo
                && null != candyrush)
            {
                // Sorts the first wheel's prize list ascending in place, so the list held by the
                // spin result is changed too.
                var list = candyrush.Wheellist[0].prizes;
                list.Sort();

                List<long> m_array = new List<long>();
                // Builds the ten slots from sorted indices 7,0,6,2,6,0,4,3,5,1. The list needs at
                // least 8 entries, and the values at sorted indices 0 and 6 each appear twice.
                // Example: sorted [10,20,30,40,50,60,70,80] gives [80,10,70,30,70,10,50,40,60,20].
                for (int i = 0; i < 10; i++)
                {
                    switch (i)
                    {
                        case 0:
                            m_array.Add(list[7]);
                            break;
                        case 1:
                            m_array.Add(list[0]);
                            break;
                        case 2:
                            m_array.Add(list[6]);
                            break;
                        case 3:
                            m_array.Add(list[2]);
                            break;
                        case 4:
                            m_array.Add(list[6]);
                            break;
                        case 5:
                            m_array.Add(list[0]);
                            break;
                        case 6:
                            m_array.Add(list[4]);
                            break;
                        case 7:
                            m_array.Add(list[3]);
                            break;
                        case 8:
                            m_array.Add(list[5]);
                            break;
                        case 9:
                            m_array.Add(list[1]);
                            break;
                        default:
                            break;
                    }
                }

                // Bonus Game 진행
                m_ui.bonusgame_setting.Play_BonusGame(lastSpinResult.payLineResult.bonusGameInfo.nBonusSymbolCount, m_array,
                    GetPrizeNumber(m_array, lastSpinResult.payLineResult.bonusGameInfo.lstPrize[0]), ()=> {
                        // Called only from the UI callback, so the action ends when the wheel
                        // animation finishes.
                        finish();
                    });
            }
            else
            {
                finish();
            }
        }

        /// <summary>
        /// Returns 10 minus the index of the first slot equal to num, so the result runs from 10
        /// down to 1, or 0 if num is absent. Example: with the layout above and num 10, the first
        /// match is slot 1, giving 9. For a duplicated value, the first slot always wins.
        /// </summary>
        private int GetPrizeNumber(List<long> wheellist, long num)
        {
            for (int i = 0; i < wheellist.Count; i++)
            {
                if (wheellist[i] == num)
                {
                    return 10 - i;
                }
            }

            return 0;
        }
    }
}
