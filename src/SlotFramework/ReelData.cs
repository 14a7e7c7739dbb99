/*
 * Models slot reels as circular strips of SymbolData. Stop positions are wrapped modulo the strip
 * length, so negative positions and positions past the end still map onto the strip, and an empty
 * reel yields symbol 0 instead of throwing. ReelData counts symbols in a window of nRowCount rows
 * starting at a stop position, measures runs of one symbol, and computes near-miss distances.
 * ReelsData holds one ReelData per reel column and applies these operations per reel, using a
 * ReelStopPos that gives each reel's stop position.
 */
using System.Collections.Generic;

namespace SlotFramework
{
	public class ReelData
	{
		protected List<SymbolData> l;
		
		public ReelData ()
		{
			l = new List<SymbolData>();
		}

		/// <summary>
		/// Keeps the given list itself rather than a copy, so changes made through either reference
		/// show in both.
		/// </summary>
		public ReelData (List<SymbolData> _l)
		{
			l = _l;
		}

		public virtual int Count
		{
			get { return l.Count;}
			// Negative values are ignored. Shrinking drops entries from the end, and growing pads
			// with new SymbolData(0). For example, setting 3 on 5 entries removes indexes 3 and 4.
			set
			{
				if(value < 0)	return;
				if(l.Count > value)
				{
					int nDiff = l.Count - value;
					l.RemoveRange(value, nDiff);
				}
				else if(l.Count < value)
				{
					int nDiff = value - l.Count;
					for(int i=0;i<nDiff;i++)
						l.Add(new SymbolData(0));
				}
			}
		}

		public void Add(SymbolData a)
		{
			// Stores a copy, so later changes to the argument do not reach the reel.
			SymbolData symbol = new SymbolData();
			symbol.copyFrom(a);
			l.Add(symbol);
		}

		public void Clear()
		{
			l.Clear ();
		}

		public SymbolData this[int key]
		{
			get
			{
				int safeIndex = getSafeIndex(key);
				// An empty reel returns a fresh symbol 0 that is not stored. The setter below
				// stores the given instance itself and silently does nothing on an empty reel.
				if(safeIndex < 0)	return new SymbolData(0);
				return l[safeIndex];
			}
			set
			{
				int safeIndex = getSafeIndex(key);
				if(safeIndex >= 0)
					l[safeIndex] = value;
			}
		}

		public int getSymbolAtStopPos(int iStopPos)
		{
			int nSafeIndex = getSafeIndex(iStopPos);
			if(nSafeIndex < 0) return 0;
			return l[nSafeIndex].id;
		}

		public int getSafeIndex(int iStopPos)
		{
			if (l.Count == 0)
				return -1;

			// C# % keeps the sign of the dividend, so on 5 entries -1 gives -1, which then becomes
			// 4, while 7 gives 2.
			int nSafeIndex = iStopPos % l.Count; 
			if(nSafeIndex < 0) return nSafeIndex + l.Count;
			return nSafeIndex;
		}

		// 연속된 동일 심볼 개수 구하기
		public int sameSymbolAdjacent(int iStopPos)
		{
			int nCount = 1;
			int nSymbolId = getSymbolAtStopPos(iStopPos);
			// Each direction walks at most Count-1 steps. For example, on [3,3,1,3] at 0: upward,
			// -1 wraps to 3 and matches while -2 hits 1; downward, 1 matches while 2 hits 1; the
			// result is 3.
			for(int i=iStopPos - 1 ; i > iStopPos - l.Count ; i--)
			{
				if(nSymbolId != getSymbolAtStopPos(i))
					break;
				
				nCount++;
			}

			for(int i=iStopPos + 1 ; i < iStopPos + l.Count ; i++)
			{
				if(nSymbolId != getSymbolAtStopPos(i))
					break;
				
				nCount++;
			}
			
			return nCount;
		}

		// iStopPos 에 iSymobl 로 교체
		public void replace(int iStopPos, int iSymbol)
		{
			int nSafeIndex = getSafeIndex(iStopPos);
			if(nSafeIndex < 0)	return;
			l[nSafeIndex] = new SymbolData(iSymbol);
		}

		// iSourceSymbol 을 iTargetSymbol 로 모두 교체
		public void replaceAll(int iSourceSymbol, int iTargetSymbol)
		{
			for(int i=0;i<l.Count;i++)
			{
				if(l[i].id == iSourceSymbol)
				{
					l[i].id = iTargetSymbol;
				}
			}
		}

		public ReelData clone()
		{
			List<SymbolData> newReel = new List<SymbolData>();
			l.ForEach(s =>
			{
				SymbolData symbol = new SymbolData();
				symbol.copyFrom(s);
				newReel.Add(symbol);
			});
			return new ReelData(new List<SymbolData>(newReel));
		}

		public int getSymbolShownCount(int nSymbolId, int StopPos, int nRowCount)
		{
			int nCount = 0;
			// Rows wrap, so a window that starts near the end continues from index 0.
			for(int i = StopPos; i < StopPos + nRowCount; ++i)
			{
				if(nSymbolId == getSymbolAtStopPos(i))
					nCount++;
			}
			return nCount;
		}

		/// <summary>
		/// Counts the run of nSymbolId that starts at idxPos and goes toward lower indexes. The
		/// result is 0 when idxPos itself differs, and at most Count.
		/// </summary>
		int sameSymbolAdjacentUpper(int nSymbolId, int idxPos)
		{
			int nCount = 0;
			for(int i= idxPos ; i > idxPos - l.Count ; --i)
			{
				if(nSymbolId == getSymbolAtStopPos(i))
					nCount++;
				else
					break;
			}
			return nCount;
		}

		/// <summary>
		/// Same as the upper count, but moving toward higher indexes.
		/// </summary>
		int sameSymbolAdjacentLower(int nSymbolId, int idxPos)
		{
			int nCount = 0;
			for(int i= idxPos ; i < idxPos + l.Count ; ++i)
			{
				if(nSymbolId == getSymbolAtStopPos(i))
					nCount++;
				else
					break;
			}
			return nCount;
		}

		// 니어미스 개수 구하기 new
		public int nudgeCount2(int nNudgeSymbol, int StopPos, int nRowCount)
		{
			// 아래서 부터..
			int BasePos = StopPos + (nRowCount - 1);
			// Negative results come from the pass from the bottom row and positive ones from the
			// pass from the top row. Example with 3 rows at StopPos 10, where rows 8 to 10 hold S
			// and rows 11 and 12 do not: i=11 gives a run of 0, then i=10 gives a run of 3, so the
			// result is -2.
			if (getSymbolAtStopPos(BasePos) != nNudgeSymbol)
			{
				int nNearCount = 0;
				for (int i = BasePos - 1; i > BasePos - 1 - (nRowCount - 1); --i)
				{
					nNearCount++;
                    if (sameSymbolAdjacentUpper(nNudgeSymbol, i) >= nRowCount)
					{
						return -nNearCount;
					}
				}
			}

			// 위에서 부터..
			BasePos = StopPos;
			if (getSymbolAtStopPos(BasePos) != nNudgeSymbol)
			{
				int nNearCount = 0;
				for (int i = BasePos + 1; i < BasePos + (nRowCount - 1); ++i)
				{
					nNearCount++;
                    if (sameSymbolAdjacentUpper(nNudgeSymbol, i) >= nRowCount)
						return nNearCount;
				}
			}
			return 0;
		}

		// 니어미스 개수 구하기
		public int nudgeCount(int nNudgeSymbol, int StopPos, int nRowCount)
		{
			// 아래서 부터..
			int nBasePos = StopPos + (nRowCount - 1);
			// A partial run up from the bottom row gives minus the number of missing rows. For
			// example, 2 of 3 rows gives -1. A run of 0 or one filling the window falls through to
			// the top check.
			int nCount = sameSymbolAdjacentUpper(nNudgeSymbol, nBasePos);
			if (nCount > 0 && nRowCount > nCount)
				return -(nRowCount - nCount);

			// 위에서 부터..
			nBasePos = StopPos;
			nCount = sameSymbolAdjacentLower(nNudgeSymbol, nBasePos);
			if (nCount > 0 && nRowCount > nCount)
				return nRowCount - nCount;
			
			return 0;
		}

		public void makeStacked(SymbolData stackedSymbol, int nStopPos, int nRowCount, int nUpperSpareCount=0)
		{
			int count = Count - nRowCount - nUpperSpareCount;
			for(int i=0; i<count ;++i)
			{
				int pos = nStopPos + nRowCount + i;
				// Fills every slot beyond the visible window, wrapping around, and leaves the
				// window plus the nUpperSpareCount slots just above it untouched. With 20 slots, 3
				// rows, 2 spare and stop 5, slots 3 to 7 are kept. The same instance goes into
				// every filled slot.
				this[pos] = stackedSymbol;
			}
		}

		public int getMaxSymbolCountOnDisplay(int nSymbolId, int nRowCount)
		{
			int nRetCount = 0;
			// Tries each stop position as the window's top row and keeps the highest count.
			for(int i=0; i<= l.Count ; ++i)
			{
				int nCount = getSymbolShownCount(nSymbolId, i, nRowCount);
				if(nRetCount < nCount)
					nRetCount = nCount;
			}
			return nRetCount;
		}

		public void clearAllParam()
		{
			for(int i=0;i<l.Count;i++)
				l[i].clearAllParam();
		}

		#region debug
		public void debugLog()
		{
			string s = string.Empty;
			for(int i=0;i<l.Count;i++)
			{
				s += l[i].id;
				s += ", ";
			}
			UnityEngine.Debug.Log(s);
		}
		#endregion
	}


	public class ReelsData
	{
		private List<ReelData> l;
		
		public ReelsData()
		{
			l = new List<ReelData>();
		}

		/// <summary>
		/// Shares the same ReelData objects as the source; clone() makes independent copies
		/// instead.
		/// </summary>
		public ReelsData(ReelsData reelsData)
		{
			l = new List<ReelData>();
			for(int i=0; i< reelsData.Count ; ++i)
			{
				l.Add(reelsData[i]);
			}
		}

		public int Count
		{
			get { return l.Count;}
		}

		public void Add(ReelData a)
		{
			l.Add(a);
		}

		public void Clear()
		{
			l.Clear ();
		}
		
		public ReelData this[int key]
		{
			get
			{
				return l[key];
			}
			set
			{
				l[key] = value;
			}
		}

		public ReelsData clone()
		{
			ReelsData newReels = new ReelsData();
			l.ForEach(item =>
			{
				newReels.Add(item.clone());
			});
			return newReels;
		}

		public int getSymbolShownCount(int nReelIndex, int nSymbolId, ReelStopPos stopPos, int nRowCount)
		{
			if(nReelIndex < 0 || nReelIndex >= l.Count)
				return 0;
			
			// The reel index is range-checked here, but stopPos must also have an entry at that
			// index.
			return l[nReelIndex].getSymbolShownCount(nSymbolId, stopPos[nReelIndex], nRowCount);
		}

		public int getSymbolShownCountRange(int nFromReelIndex, int nToReelIndex, int nSymbolId, ReelStopPos stopPos, int nRowCount)
		{
			int nCount = 0;
			for(int i=nFromReelIndex; i <= nToReelIndex ; ++i)
			{
				if(i<0 || i >= l.Count)
					continue;

				nCount += l[i].getSymbolShownCount(nSymbolId, stopPos[i], nRowCount);
			}
			return nCount;
		}

		// nReelIndex 의 휠에서 iStopPos 에 iSymobl 로 교체
		public void replace(int nReelIndex, int iStopPos, int iSymbol)
		{
			if(nReelIndex < 0 || nReelIndex >= l.Count)
				return;

			l[nReelIndex].replace(iStopPos, iSymbol);
		}

		// nReelIndex 의 휠에서 iSourceSymbol 을 iTargetSymbol 로 모두 교체
		public void replaceAll(int nReelIndex, int iSourceSymbol, int iTargetSymbol)
		{
			if(nReelIndex < 0 || nReelIndex >= l.Count)
				return;

			l[nReelIndex].replaceAll(iSourceSymbol, iTargetSymbol);
		}

		// nReelIndex 휠의 Near Count 수 구하기
		public int nudgeCount(int nReelIndex, int nNudgeSymbol, ReelStopPos stopPos, int nRowCount)
		{
			if(nReelIndex < 0 || nReelIndex >= l.Count)
				return 0;

			int nStopPos = stopPos[nReelIndex];
			return l[nReelIndex].nudgeCount(nNudgeSymbol, nStopPos, nRowCount);
		}

		public SymbolData getSymbolData(ReelStopPos stopPos, int col, int row)
		{
			if(col < 0 || col >= l.Count)
				return null;
			
			// The row offset wraps through the ReelData indexer, and the live stored symbol is
			// returned, not a copy.
			return l[col][stopPos[col] + row];
		}

		public ReelsData sample(ReelStopPos stoppos, int sampleRawCount)
		{
			ReelsData sampled = new ReelsData();
			for(int i=0; i<l.Count; ++i)
			{
				ReelData s = new ReelData();
				for(int j=0; j<sampleRawCount ; ++j)
				{
					SymbolData t = new SymbolData();
					// Each sampled reel starts at its stop position, so index 0 is the top visible
					// row. Add copies again, so the result is independent of this ReelsData.
					t.copyFrom(l[i][stoppos[i] + j]);
					s.Add(t);
				}
				sampled.Add(s);
			}
			return sampled;
		}

		public void clearAllParam()
		{
			for(int i=0;i<l.Count;i++)
				l[i].clearAllParam();
		}
	}
}
