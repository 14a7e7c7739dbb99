/*
 * Extends the sticky symbol layer with medusa-specific handling of symbols held between respins.
 * Most methods walk the held-symbol grid by column and row and trigger animations on the medusa
 * symbol types found there. Fullhitclear removes the held symbols around one centre cell.
 */
using SlotFramework;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 작성 목적 : 재스핀시 기존에 등장했던 심볼 확인
/// </summary>

namespace galdetra.Slot {
	/// <summary>
	/// Plain holder for a position together with its reel column and row.
	/// </summary>
	public class BeforeSymbolInfo_Medusa {
		public Vector3 pos;
		public int col;
		public int row;
	}
	public class StickySymbolLayer_Medusa : StickySymbolLayer {
		float m_startpos;
		float m_endpos;
		bool isfullhit = false;
		bool m_isfreespin = false;
		int m_beforecnt = 0;
		Symbol m_before_symbol;
		Action m_onEffectComplete = null;
		List<BeforeSymbolInfo_Medusa> m_beforeposition = new List<BeforeSymbolInfo_Medusa>();
		/// <summary>
		/// Removes the held symbols in columns 1 to 3 and rows 0 to 2, except column 2 row 1. That
		/// leaves the middle of the 3 by 3 block in place: eight removals in total.
		/// </summary>
		public void Fullhitclear()
		{
			SymbolTag sym = m_boxStickySymbols.Get(2, 1);
			for (int i = 1; i < 4; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					if (i == 2 && j == 1)
                    {
						continue;
                    }
					removeStickySymbol(i, j);
				}
			}
		}
		public override void clear() {
			base.clear();
		}
		/// <summary>
		/// Walks a fixed 5 by 4 grid rather than the machine size, and gives each held WILD1 symbol
		/// a layer one above its row, so row 0 gets 1 and row 3 gets 4. Does nothing when no
		/// symbols are held.
		/// </summary>
		public void SymbolsMedusaRespinEnter()
		{
			if (m_boxStickySymbols != null && m_boxStickySymbols.Count > 0)
			{
				for (int i = 0; i < 5; i++)
				{
					for (int j = 0; j < 4; j++)
					{
						SymbolTag tempsy = m_boxStickySymbols.Get(i, j);
						if (tempsy != null)
						{
							if (tempsy.symbolData.id == SymbolDefine.WILD1)
							{
								Symbol_W1_Medusa syms = tempsy.GetComponent<Symbol_W1_Medusa>();
								if (syms != null)
								{
									syms.Set_SLayer(j+1);
								}
							}
						}
					}
				}
			}
		}
		public void StoneOutAni()
        {
			for (int c = 0; c < m_machine.reelCount; ++c) {
				for (int r = 0; r < m_machine.reelRowCount; ++r) {
					SymbolTag tempsym = m_boxStickySymbols.Get(c, r);
					if (tempsym != null)
					{
						Symbol sym = tempsym.GetComponent<Symbol>();
						if (sym.symbolData.id == SymbolDefine.PIC1)
						{
							// The as cast yields null for a PIC1 symbol whose component is not
							// Symbol_P1_Medusa, and that symbol is skipped.
							Symbol_P1_Medusa medusasym = sym as Symbol_P1_Medusa;
							if (medusasym != null)
							{
								medusasym.Play("stoneout", 1, false);
							}
						}
					}
				}
			}
        }
		/// <summary>
		/// Starts the stone-in animation on each held PIC1 medusa symbol and returns how many of
		/// those Play calls reported true; the result is 0 when none are held.
		/// </summary>
		public int StoneInAni()
		{
			int cnt = 0;
			for (int c = 0; c < m_machine.reelCount; ++c)
			{
				for (int r = 0; r < m_machine.reelRowCount; ++r)
				{
					SymbolTag tempsym = m_boxStickySymbols.Get(c, r);
					if (tempsym != null)
					{
						Symbol sym = tempsym.GetComponent<Symbol>();
						if (sym.symbolData.id == SymbolDefine.PIC1)
						{
							Symbol_P1_Medusa medusasym = sym as Symbol_P1_Medusa;
							if (medusasym != null)
							{
								if(medusasym.Play("stonein", 1, true))
                                {
									cnt++;
                                }
							}
						}
					}
				}
			}
			return cnt;
		}
		/// <summary>
		/// Plays the wild hit animation on every held WILD1 symbol that is a Symbol_W1_Medusa.
		/// </summary>
		public void MedusaHitAni()
        {
			for (int c = 0; c < m_machine.reelCount; ++c)
			{
				for (int r = 0; r < m_machine.reelRowCount; ++r)
				{
					SymbolTag tempsym = m_boxStickySymbols.Get(c, r);
					if (tempsym != null)
					{
						Symbol sym = tempsym.GetComponent<Symbol>();
						if (sym.symbolData.id == SymbolDefine.WILD1)
						{
							Symbol_W1_Medusa medusasym = sym as Symbol_W1_Medusa;
							if (medusasym != null)
							{
								medusasym.Play("wildhit", 1, false);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Calls WildStopAllPlay on every held WILD1 symbol that is a Symbol_W1_Medusa, walking the
		/// grid the same way as MedusaHitAni.
		/// </summary>
		public void MedusanormalAni()
		{
			for (int c = 0; c < m_machine.reelCount; ++c)
			{
				for (int r = 0; r < m_machine.reelRowCount; ++r)
				{
					SymbolTag tempsym = m_boxStickySymbols.Get(c, r);
					if (tempsym != null)
					{
						Symbol sym = tempsym.GetComponent<Symbol>();
						if (sym.symbolData.id == SymbolDefine.WILD1)
						{
							Symbol_W1_Medusa medusasym = sym as Symbol_W1_Medusa;
							if (medusasym != null)
							{
								medusasym.WildStopAllPlay();
							}
						}
					}
				}
			}
		}
	}
}
