/*
 * Extends the sticky-symbol layer with this game's respin handling for PIC2 and PIC3.
 * SymbolsWantedWildRespinEnter acts only when the board holds at least one WILD2 and at least one
 * PIC2 or PIC3. It then places a sticky copy of each such symbol in column 0 that is not already
 * sticky. TransWildAni plays the transform-to-wild animation on each sticky PIC2 or PIC3 and
 * returns how many it started.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    /// <summary>
    /// Holds a symbol's position together with its column and row.
    /// </summary>
    public class BeforeSymbolInfo_WantedWild
    {
        public Vector3 pos;
        public int col;
        public int row;
    }

    public class StickySymbolLayer_WantedWild : StickySymbolLayer
    {
        float m_startpos;
        float m_endpos;
        bool isfullhit;

        bool m_isfreespin;
        int m_beforecnt;
        Symbol m_before_symbol;


        // 등장 모션 완료 통지를 위한 delegate
        Action m_onEffectComplete;


        List<BeforeSymbolInfo_WantedWild> m_beforeposition = new List<BeforeSymbolInfo_WantedWild>();


        public StickySymbolLayer_WantedWild()
        {

        }


        public override void clear()
        {
            base.clear();
        }

        public void SymbolsWantedWildRespinEnter(Action complete)
        {
            SlotCells AllWild2 = m_machine.getAllCells(SymbolDefine.WILD2);
            SlotCells AllSticky = m_machine.getAllCells(SymbolDefine.PIC2, SymbolDefine.PIC3);

            if (AllWild2.Count > 0 && AllSticky.Count > 0)
            {
                SlotCells AllSticky2 = m_machine.getAllCells(SymbolDefine.PIC2, SymbolDefine.PIC3);
                for (int i = 0; i < AllSticky2.Count; i++)
                {
                    int c = AllSticky2[i].c;
                    int r = AllSticky2[i].r;
                    // A cell already held by a sticky symbol is skipped, so no cell gets a second
                    // copy.
                    if( existStickySymbol(c, r) == true )
                    {
                        // Exception
                        continue;
                    }
                    // Only column 0 gets a sticky copy; PIC2 and PIC3 in other columns are left as
                    // they are.
                    if (c == 0)
                    {
                        // c가 0이면 스틱키 생성 후 스틱키가 등장할 준비
                        RectTransform rtf = GetComponent<RectTransform>();
                        // The rectangle is in this layer's own RectTransform space, so its center
                        // serves directly as the copy's local position.
                        Rect rc = m_machine.getSymbolRectInParent(rtf, c, r);
                        Symbol origin = m_machine.getMainSymbol(c, r);

                        // The copy is allocated with the cell's current symbol data and reset to
                        // unit scale and no rotation, so reparenting does not distort it.
                        SymbolTag symbolTag = m_symbolResMan.allocSymbolResource(origin.symbolData);
                        symbolTag.transform.SetParent(transform);
                        symbolTag.transform.localScale = Vector3.one;
                        symbolTag.transform.localRotation = Quaternion.identity;
                        symbolTag.transform.localPosition = rc.center;
                        symbolTag.gameObject.SetActive(true);

                        // Recording the copy in m_boxStickySymbols is what lets TransWildAni find
                        // it later.
                        m_boxStickySymbols.Set(c, r, symbolTag);

                        Symbol symbol = symbolTag.GetComponent<Symbol>();

                    }
                }
            }
        }

        public int TransWildAni()
        {
            int retPic2Pic3Cnt = 0;
            for (int i = 0; i < m_machine.reelCount; i++)
            {
                for (int j = 0; j < m_machine.reelRowCount; j++)
                {
                    SymbolTag symboTag = m_boxStickySymbols.Get(i, j);
                    if (symboTag != null)
                    {
                        Symbol symbol = symboTag.GetComponent<Symbol>();
                        if (symbol.symbolData.id == SymbolDefine.PIC2 ||
                            symbol.symbolData.id == SymbolDefine.PIC3)
                        {
                            Symbol_P2P3_WantedWild p2p3 = symbol as Symbol_P2P3_WantedWild;
                            if (p2p3 != null)
                            {
                                // Only symbols whose component is Symbol_P2P3_WantedWild are
                                // animated and counted; a sticky PIC2 with another component adds
                                // nothing.
                                p2p3.Play("transwild", 1, true, null, 0f);
                                ++retPic2Pic3Cnt;
                            }
                        }

                    }
                }
            }

            return retPic2Pic3Cnt;
        }

    }
}
