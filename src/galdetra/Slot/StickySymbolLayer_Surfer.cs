/*
 * Places copies of matched symbols on a sticky layer above the machine and slides extra copies
 * into neighbouring cells, so a wild appears to spread across the grid. SymbolsSurferEffect finds
 * the matching cells, pins a copy on each one that is not already sticky, and calls Move_symbol to
 * spawn tweened copies in chosen directions. Only the rightward tweens count toward completion;
 * when the last one ends, the caller's callback runs, after a hit and full-hit sequence if the run
 * was a full hit. Outside free spins the final sticky positions are saved so GetBeforePositon can
 * rebuild them later.
 */
using System.Collections.Generic;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
	public class StickySymbolLayer_Surfer : StickySymbolLayer
	{
		float m_startpos;
		float m_endpos;
		/// <summary>
		/// True when a run matched exactly three cells with no earlier non-full-hit stickies; it
		/// blocks animation changes on the lone centre sticky and selects the delayed completion
		/// path.
		/// </summary>
		bool isfullhit = false;
		bool m_isfreespin;
		/// <summary>
		/// Counts stickies placed in runs that were not full hits; only clear resets it.
		/// </summary>
		int m_beforecnt;
		Symbol m_before_symbol;
		System.Action m_onEffectComplete;
		/// <summary>
		/// Rightward tweens still running; completion fires when this drops back to 0.
		/// </summary>
		int m_pendingSpread;
		/// <summary>
		/// Saved sticky positions, appended by SetBeforePosition and emptied at the start of each
		/// run outside free spins and by GetBeforePositon.
		/// </summary>
		List<BeforeSymbolInfo> m_beforeposition = new List<BeforeSymbolInfo>();
		public StickySymbolLayer_Surfer()
		{
		}
	
		public override bool playSymbolAni(int col, int row, string aniName, int nLoop = 0, bool bKeepVisibleOnFinish = false, System.Action OnFinish = null)
		{
			// When a full hit has left a single sticky, its full_hit animation must not be
			// replaced, so the request is refused and false returned.
			if(m_boxStickySymbols.Count == 1 && isfullhit)
			{
				return false;
			}
			return base.playSymbolAni(col, row, aniName, nLoop ,bKeepVisibleOnFinish, OnFinish);
		}

		public override void stopAllSymbolAni()
		{
			if(m_boxStickySymbols.Count == 1 && isfullhit)
			{
				return;
			}
			
			base.stopAllSymbolAni();
		}
		public void Fullhitclear()
		{

			SymbolTag n_st = m_boxStickySymbols.Get(2, 1);
			
			// Removes every sticky in columns 1 to 3, rows 0 to 2, except the centre cell (2,1),
			// which keeps playing full_hit.
			for (int c = 1; c < 4; ++c)
			{
				for (int r = 0; r < 3; ++r)
				{
					if(c == 2 && r == 1)
					{
						continue;
					}
					removeStickySymbol(c,r);
				}
			}
		}
		public override void clear()
		{
			m_beforecnt = 0;
			base.clear();
		}
		public void SymbolsSurferEffect(bool isfreespin, System.Action complete,params int[] symbols)		
		{
			m_isfreespin = isfreespin;
			if(m_isfreespin == false)
			{
				m_beforeposition.Clear();
			}
			SlotCells wild_symbols = m_machine.getAllCells(symbols);

			if (wild_symbols.Count == 0)
			{
				if(complete != null)
					complete();

				return;
			}
			// Example: three matches on a fresh layer (m_beforecnt 0) is a full hit; three matches
			// after an earlier partial run is not.
			if(wild_symbols.Count == 3 && m_beforecnt == 0)
			{
				isfullhit = true; 
			}
			else
			{
				isfullhit = false;
			}

			SoundManager.PlayFX("extend");
			bool started = false;
			m_pendingSpread = 0;
			for (int i = 0; i < wild_symbols.Count; ++i)
			{
				int c = wild_symbols[i].c;
				int r = wild_symbols[i].r;
				
				// Cells that already hold a sticky are skipped, so only new matches spread.
				if (existStickySymbol(c, r))
				{
					continue;
				}
				
				RectTransform machine_rt = GetComponent<RectTransform>();
				Rect symbol_rt = m_machine.getSymbolRectInParent(machine_rt, c, r);
				Symbol o_symbol = m_machine.getMainSymbol(c, r);

				m_before_symbol = o_symbol;
				started = true;
				SymbolTag st = m_symbolResMan.allocSymbolResource(o_symbol.symbolData);				

				st.transform.SetParent(transform);
				st.transform.localScale = Vector3.one;
				st.transform.localRotation = Quaternion.identity;
				st.transform.localPosition = symbol_rt.center;
				st.gameObject.SetActive(true);
				m_boxStickySymbols.Set(c, r, st);

				Symbol n_symbol = st.GetComponent<Symbol>();

				n_symbol.StopAllPlay();
				n_symbol.Play("drag");
				if(isfullhit == false)
				{
					m_beforecnt++;
				}
				// The callback is stored only once a sticky is actually placed; if every match was
				// already sticky, complete is called after the loop instead.
				m_onEffectComplete = complete;
				// A full-hit run spreads only left and right; in the other cases the row picks the
				// vertical directions by checking cells in column 2, whatever c is.
				if(wild_symbols.Count == 3)
				{
					Move_symbol(c, r, false, false, true, true);
				}
				else if(r == 0)
				{
					// Row 0 also spreads up unless (2,1) shows a WILD2 or already holds a sticky.
					Symbol m_symbol = m_machine.getMainSymbol(2,1);
					if(m_symbol != null && m_symbol.nSymbolID == SymbolDefine.WILD2 || existStickySymbol(2, 1) == true)
					{
						Move_symbol(c, r, false, false, true, true);
					}
					else
					{
						Move_symbol(c, r, true, false, true, true);
					}
				}
				else if(r == 1)
				{
					// Down is blocked when (2,0) is a WILD2 or sticky; up is blocked only when
					// (2,2) is a WILD2.
					bool _up = true;
					bool _down = true;

					Symbol m_symbol = m_machine.getMainSymbol(2,0);

					if(m_symbol != null && m_symbol.nSymbolID == SymbolDefine.WILD2 || existStickySymbol(2, 0) == true)
					{
						_down = false;
					}
					m_symbol = m_machine.getMainSymbol(2,2);
					if(m_symbol != null && m_symbol.nSymbolID == SymbolDefine.WILD2)
					{
						_up = false;
					}
					Move_symbol(c, r, _up, _down, true, true);
				}
				else if(r == 2)
				{
					// Row 2 spreads down unless (2,1) is a WILD2; a sticky there does not block
					// it.
					Symbol m_symbol = m_machine.getMainSymbol(2,1);
					if(m_symbol != null && m_symbol.nSymbolID == SymbolDefine.WILD2)
					{
						Move_symbol(c, r, false, false, true, true); 
					}
					else
					{
						Move_symbol(c, r, false, true, true, true);
					}
				}
			}
			if(started == false && complete != null)
			{
				complete();
			}
		}	

		void Move_symbol(int c,int r,bool isUp, bool isDown, bool isLeft, bool isRight)
		{
			// Directions by t: 0 fills row r+1 and slides y by -140, 1 fills row r-1 and slides y
			// by +140, 2 fills column c-1 and slides x by -143, 3 fills column c+1 and slides x by
			// +143; each tween lasts 2 seconds.
			for (int t = 0; t < 4; ++t)
			{
				if(t == 0 && isUp == false)
				{
					continue;
				}
				else if(t == 1 && isDown == false)
				{
					continue;
				}
				else if(t == 2 && isLeft == false)
				{
					continue;
				}
				else if(t == 3 && isRight == false)
				{
					continue;
				}
	
				
				// Each copy is allocated from the source cell's symbol data and starts at the
				// source cell's centre before sliding.
				RectTransform machine_rt = GetComponent<RectTransform>();
				Rect symbol_rt = m_machine.getSymbolRectInParent(machine_rt, c, r);
				Symbol o_symbol = m_machine.getMainSymbol(c, r);
				SymbolTag st = m_symbolResMan.allocSymbolResource(o_symbol.symbolData);				

				st.transform.SetParent(transform);
				st.transform.localScale = Vector3.one;
				st.transform.localRotation = Quaternion.identity;
				st.transform.localPosition = symbol_rt.center;
				st.gameObject.SetActive(true);
				
				// Any sticky already in the target cell is removed before the new copy takes its
				// slot.
				if(t == 0)
				{
					removeStickySymbol(c, r+1);
					m_boxStickySymbols.Set(c, r+1, st);
				}
				else if(t == 1)
				{
					removeStickySymbol(c, r-1);
					m_boxStickySymbols.Set(c, r-1, st);
				}
				else if(t == 2)
				{
					removeStickySymbol(c-1, r);
					m_boxStickySymbols.Set(c-1, r, st);
				}
				else if(t == 3)
				{
					removeStickySymbol(c+1, r);
					m_boxStickySymbols.Set(c+1, r, st);
				}
				Symbol n_symbol = st.GetComponent<Symbol>();
				n_symbol.StopAllPlay();
				n_symbol.Play("drag");
				
				if(t == 0)
				{
					m_startpos = st.transform.localPosition.y;
					m_endpos = st.transform.localPosition.y - 140f;
					Tweener tweener = DOVirtual.Float(m_startpos, m_endpos ,2f, (float v) => {
						st.transform.localPosition = new Vector3(st.transform.localPosition.x, v, st.transform.localPosition.z);
					});
					AnimationCurve curve = aniCurve();
					if(curve != null)
					{
						tweener.SetCustomAniCurve(curve);
					}
					else
					{
						tweener.SetEase (Ease.InOutQuint);
					}
				}
				else if(t == 1)
				{
					m_startpos = st.transform.localPosition.y;
					m_endpos = st.transform.localPosition.y + 140f;
					Tweener tweener = DOVirtual.Float(m_startpos, m_endpos ,2f, (float v) => {
						st.transform.localPosition = new Vector3(st.transform.localPosition.x, v, st.transform.localPosition.z);
					});
					AnimationCurve curve = aniCurve();
					if(curve != null)
					{
						tweener.SetCustomAniCurve(curve);
					}
					else
					{
						tweener.SetEase (Ease.InOutQuint);
					}
				}
				else if(t == 2)
				{
					m_startpos = st.transform.localPosition.x;
					m_endpos = st.transform.localPosition.x - 143f;
					Tweener tweener = DOVirtual.Float(m_startpos, m_endpos ,2f, (float v) => {
						st.transform.localPosition = new Vector3(v, st.transform.localPosition.y, st.transform.localPosition.z);
					});
					AnimationCurve curve = aniCurve();
					if(curve != null)
					{
						tweener.SetCustomAniCurve(curve);
					}
					else
					{
						tweener.SetEase (Ease.InOutQuint);
					}
				}
				else if(t == 3)
				{
					// Only rightward spreads are counted, and every call from SymbolsSurferEffect
					// enables right, so each placed sticky adds one. Example: two new matches
					// raise the count to 2; the first tween to end drops it to 1 and returns, and
					// the second reaches 0 and runs completion.
					m_pendingSpread++;
					m_startpos = st.transform.localPosition.x;
					m_endpos = st.transform.localPosition.x + 143f;
					Tweener tweener = DOVirtual.Float(m_startpos, m_endpos ,2f, (float v) => {
						st.transform.localPosition = new Vector3(v, st.transform.localPosition.y, st.transform.localPosition.z);
					}).OnComplete(()=>{
						m_pendingSpread--;
						if(m_pendingSpread > 0)
						{
							return;
						}
						// Full hit: all stickies play hit; at 3 seconds the centre switches to a
						// single full_hit and the others are cleared; at 5 seconds the callback
						// runs, after positions are saved outside free spins.
						if(isfullhit == true)
						{
							SetAni("hit");							
							DOVirtual.DelayedCall(3f, ()=>{
								SetAni("null");
								SymbolTag sm = m_boxStickySymbols.Get(2, 1);
								Symbol hit_symbol = sm.GetComponent<Symbol>();
								hit_symbol.StopAllPlay();
								hit_symbol.Play("full_hit", 1);
								Fullhitclear();
							}, true);
							DOVirtual.DelayedCall(5f, ()=>{
								if (m_onEffectComplete != null)
								{
									if(m_isfreespin == false)
									{
										SetBeforePosition();
									}
									m_onEffectComplete();
								}
							}, true);
						}
						else
						{
							if (m_onEffectComplete != null)
							{
								if(m_isfreespin == false)
								{
									SetBeforePosition();
								}
								m_onEffectComplete();
							}
						}
					});
					
					AnimationCurve curve = aniCurve();
					if(curve != null)
					{
						tweener.SetCustomAniCurve(curve);
					}
					else
					{
						tweener.SetEase (Ease.InOutQuint);
					}
				}
			}
		}

		protected AnimationCurve aniCurve ()
		{
			// Uses a random curve from an AniCurveContainer on the same object when one is
			// present; callers fall back to an InOutQuint ease when this returns null.
			AniCurveContainer cc = GetComponent<AniCurveContainer>();
			if (cc != null)
			{
				return cc.getRandomCurve();
			}
			return null;
		}

		void SetAni(string str)
		{
			for (int c = 1; c < 4; ++c)
			{
				for (int r = 0; r < 3; ++r)
				{
					SymbolTag tag = m_boxStickySymbols.Get(c,r);
					if(tag != null)
					{
						Symbol n_symbol = tag.GetComponent<Symbol>();
						n_symbol.StopAllPlay();
						// Passing "null" only stops the animations without starting a new one.
						if(str != "null")
						{
							n_symbol.Play(str);
						}
					}
				}
			}
		}

		public void SetBeforePosition()
		{
			// Appends one entry per sticky in columns 1 to 3; the list is not cleared here first.
			if(m_boxStickySymbols.Count > 0)
			{
				for (int c = 1; c < 4; ++c)
				{
					for (int r = 0; r < 3; ++r)
					{
						SymbolTag tag = m_boxStickySymbols.Get(c,r);
						if(tag != null)
						{
							BeforeSymbolInfo info = new BeforeSymbolInfo();
							info.pos = tag.gameObject.transform.localPosition;
							info.col = c;
							info.row = r;
							m_beforeposition.Add(info);
						}
					}
				}
			}
		}
		public void GetBeforePositon()
		{
			for(int i = 0; i < m_beforeposition.Count; i++)
			{
				// Every rebuilt sticky uses the symbol data of m_before_symbol, the last source
				// copied by SymbolsSurferEffect, so that method must have placed at least one
				// sticky before this runs.
				SymbolTag st = m_symbolResMan.allocSymbolResource(m_before_symbol.symbolData);
				st.transform.SetParent(transform);
				st.transform.localScale = Vector3.one;
				st.transform.localRotation = Quaternion.identity;
				st.transform.localPosition = m_beforeposition[i].pos;
				st.gameObject.SetActive(true);
				m_boxStickySymbols.Set(m_beforeposition[i].col, m_beforeposition[i].row, st);
			}
			// The list is emptied so a later call does not rebuild the same stickies again.
			m_beforeposition.Clear();
		}
	}

}
