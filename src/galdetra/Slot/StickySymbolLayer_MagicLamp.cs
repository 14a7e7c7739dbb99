/*
 * Sticky layer for MagicLamp with helpers over its sticky symbols. MagicLampSymbolsSticky creates
 * sticky copies for matching cells in column 0 only, skipping cells that are already sticky or
 * have no main symbol, and returns what it created. P1W1AllStop and P1W1fire walk
 * m_boxStickySymbols. For each one carrying a Symbol_P1W1_MagicLamp component, they either stop
 * all its effects or switch its fire object on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	public class StickySymbolLayer_MagicLamp : StickySymbolLayer
	{
        private Action m_onEffectComplete;

        public StickySymbolLayer_MagicLamp() : base()
        {
        }

        public override void clear()
        {
            base.clear();
        }

        public Symbol[] MagicLampSymbolsSticky(params int[] symbols)
        {
            SlotCells allCells = m_machine.getAllCells(symbols);
            List<Symbol> addResult = new List<Symbol>();
            for (int i = 0; i < allCells.Count; i++)
            {
                int c = allCells[i].c;
                int r = allCells[i].r;
                // Already-sticky cells are skipped, so repeated calls do not make duplicate
                // copies.
                if (existStickySymbol(c, r) == true)
                    continue;
                // Cells in other columns are ignored; with PIC1 at (0,1) and (2,1), only (0,1)
                // gets a sticky copy.
                if (c == 0)
                {
                    Symbol mainSymbol = m_machine.getMainSymbol(c, r);
                    if (mainSymbol == null)
                        continue;
                    // The copy uses the main symbol's data, so it shows the same symbol as the
                    // reel cell.
                    Symbol addedSymbol = createStickySymbol(c, r, mainSymbol.symbolData);
                    if (addedSymbol != null)
                        addResult.Add(addedSymbol);
                }
            }
            // Returns an empty array when nothing new was made sticky.
            return addResult.ToArray();
        }

        public void P1W1AllStop()
        {
            for (int i = 0; i < m_boxStickySymbols.Count; i++)
            {
                // Sticky objects without this component are skipped by the null check.
                var symbol = m_boxStickySymbols[i].GetComponent<Symbol_P1W1_MagicLamp>();
                if (symbol != null)
                {
                    symbol.P1W1StopAllPlay();
                }
            }
        }


        public void P1W1fire()
        {
            for (int i = 0; i < m_boxStickySymbols.Count; i++)
            {
                var symbol = m_boxStickySymbols[i].GetComponent<Symbol_P1W1_MagicLamp>();
                if (symbol != null)
                {
                    symbol.Set_Fire();
                }
            }
        }
    }

}
