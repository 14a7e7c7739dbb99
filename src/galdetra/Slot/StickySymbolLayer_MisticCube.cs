/*
 * MisticCube sticky-symbol layer: Create_SymbolsJ1 places a JACKPOT1 sticky symbol on each given
 * cell, and clear only defers to the base layer.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// 스틱심볼 층
    /// </summary>
    public class StickySymbolLayer_MisticCube : StickySymbolLayer
    {
        private float m_startpos = 0;
        private float m_endpos = 0;
        private bool isfullhit = false;
        private bool m_isfreespin = false;
        private int m_beforecnt = 0;
        private Symbol m_before_symbol = null;
        private Action m_onEffectComplete = null;

        public override void clear()
        {
            base.clear();       
        }

        public void Create_SymbolsJ1(SlotCells cells)
        {
            for (int i = 0; i < cells.Count; i++)
            {
                int c = cells[i].c;
                int r = cells[i].r;

                // Cells that already hold a sticky symbol are skipped, so an existing one is never
                // replaced by a JACKPOT1.
                if (this.existStickySymbol(c, r))
                    continue;

                createStickySymbol(c, r, SymbolDefine.JACKPOT1);
            }
        }
    }
}
