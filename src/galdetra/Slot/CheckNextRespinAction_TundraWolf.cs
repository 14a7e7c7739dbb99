/*
 * Pins wild reels ahead of a respin. When the next queued spin result is a respin (its respin
 * count is above zero), reels 1 and 3 are each checked for a WILD1, WILD2 or WILD3 symbol. Every
 * visible row of a reel that has one is copied onto the stop machine's sticky symbol layer. Those
 * stickies survive the result clearing before the respin and can then keep that reel from
 * spinning. The action calls finish on every path.
 */
namespace galdetra.Slot
{
    using Telsavex.Dar2;
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using UnityEngine;

    public class CheckNextRespinAction_TundraWolf : CheckNextRespinAction
    {
        private float w1_delay, p1_delay;

        private Symbol[] p2p3_sticky;

        private SlotModel_TundraWolf m_model;
        private SlotUI_TundraWolf m_ui;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_TundraWolf>();
            m_ui = dataBox.getData<SlotUI_TundraWolf>();

            var stickObj = m_ui.stopMachine.stickySymbolLayer;

            SingleSpinResultInfo nextInfo = m_model.spinResultMan.getNextSpin();

            if (nextInfo != null)
            {
                // nRespinCount is the result's position within its group of results, so zero marks
                // the first spin and anything higher a respin.
                if (nextInfo.nRespinCount > 0)
                {                    
                    if(IsWild(1))
                    {
                        // Every row is copied, not just the wild cell, so the whole reel is
                        // pinned; empty cells are skipped.
                        for (int i = 0; i < m_model.slotRowCount; i++)
                        {
                            var symbol = m_ui.machine.getSymbol(1, i);
                            if (symbol != null)
                            {
                                stickObj.createStickySymbol(1, i, symbol.symbolData);
                            }
                        }
                    }

                    if (IsWild(3))
                    {
                        for (int i = 0; i < m_model.slotRowCount; i++)
                        {
                            var symbol = m_ui.machine.getSymbol(3, i);
                            if (symbol != null)
                            {
                                stickObj.createStickySymbol(3, i, symbol.symbolData);
                            }
                        }
                    }

                    finish();
                }
                else
                {
                    finish();
                }
            }
            else
            {
                finish();
            }
        }

        /// <summary>
        /// Scans each row of the given reel on the live machine and returns true at the first wild
        /// of any of the three kinds; a reel with no symbols returns false.
        /// </summary>
        bool IsWild(int reel)
        {
            for (int i = 0; i < m_model.slotRowCount; i++)
            {
                var symbol = m_ui.machine.getSymbol(reel, i);
                if (symbol != null)
                {
                    if (symbol.symbolData.id == SymbolDefine.WILD1 || symbol.symbolData.id == SymbolDefine.WILD2 || symbol.symbolData.id == SymbolDefine.WILD3)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
