/*
 * Adds a way to place WILD2 sticky symbols on listed cells; clear only defers to the base.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class StickySymbolLayer_Phoenix : StickySymbolLayer 
	{
		float		m_startpos=0;
		float		m_endpos=0;

		bool		isfullhit=false;
		bool		m_isfreespin=false;

		int			m_beforecnt=0;

		Symbol 			m_before_symbol;
		private Action m_onEffectComplete	= null;

		public override void clear()
		{
			base.clear();
		}

		/// <summary>
		/// A null or empty list does nothing. A cell that already holds a sticky, including one
		/// repeated within the list, is skipped, so each cell gets at most one.
		/// </summary>
		public void SymbolsW2Spawn(List<_CellInfo> celllist)
		{
			if (celllist!=null && celllist.Count > 0)
			{
				for(int i=0;i<celllist.Count;i++)
				{
					int c = celllist[i].nCol;
					int r = celllist[i].nRow;

					if (existStickySymbol(c, r))
					{
						continue;
					}
					
					createStickySymbol(c, r , SymbolDefine.WILD2);
				}

			}
		}

		
	}
}
