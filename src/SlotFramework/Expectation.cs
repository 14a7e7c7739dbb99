/*
 * Decides, for stopped reels, which reels qualify under registered symbol conditions and which
 * cells hold the matching symbols. Conditions are added with addConditionData or
 * addConditionFunction and kept until Clear. getExpect empties both output containers, filters
 * conditions by spin mode and hands each to one of four checkers or a custom function. The
 * checkers walk reels left to right and count matches on reels before a given reel. That reel's
 * index goes to lstReels when the count meets the start threshold and could still reach the
 * success count with the reels left.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SlotFramework
{
	public class Expectation
	{
		public enum ConditionType
		{
			CONSECUTIVE,
			ANYWHERE,
			CONSECUTIVE_ON_PAYLINE,
			ANYWHERE_ON_PAYLINE,
			CUSTOM_FUNC,
		};

		/// <summary>
		/// Compared with each condition's m_nSpinMode in getExpect; conditions with mode 0 ignore
		/// this value.
		/// </summary>
		int m_nCurrentSpinMode = 0;

		List<CExpectationData> m_listCheckConditionData = new List<CExpectationData>();

		/// <summary>
		/// Number of visible rows scanned per reel by the two non-payline checkers, counted from
		/// each reel's stop position.
		/// </summary>
		int m_nReelRowCount = 3; // 기본값 3.

		/// <summary>
		/// Must be set through setPayLinesData before getExpect runs a CONSECUTIVE_ON_PAYLINE or
		/// ANYWHERE_ON_PAYLINE condition, since those checkers index it without a null check.
		/// </summary>
		PayLinesData m_paylinesData;

		public Expectation()
		{
		}

		protected void Init(int nReelRowCount)
		{
			m_nReelRowCount = nReelRowCount;
		}

		public void setReelRowCount(int nReelRowCount)
		{
			m_nReelRowCount = nReelRowCount;
		}

		public void setPayLinesData(PayLinesData payLinesData)
		{
			m_paylinesData = payLinesData;
		}

		public void Clear()
		{
			if (m_listCheckConditionData != null)
			{
				for (int idx = 0; idx < m_listCheckConditionData.Count; idx++)
				{
					CExpectationData cond = m_listCheckConditionData[idx];
					cond.Destroy();
					cond = null;
				}

				m_listCheckConditionData.Clear();
			}
		}

		/// <summary>
		/// arrSymbolCanAppearReels is read as per-reel values by the ANYWHERE checker and must hold
		/// at least one entry per reel. nSpinMode 0 makes the condition apply in every spin mode.
		/// </summary>
		public void addConditionData( int[] arrSymbolIdList, int[] arrSymbolCanAppearReels, int iCountOfAppearSymbolToStart, int iCountOfSymbolToSuccess, ConditionType eTypeOfCheckCondition, int nSpinMode=0)
		{
			if( m_listCheckConditionData != null )
			{
				CExpectationData newData = new CExpectationData(arrSymbolIdList, arrSymbolCanAppearReels,
					iCountOfAppearSymbolToStart, iCountOfSymbolToSuccess, eTypeOfCheckCondition, nSpinMode);
				m_listCheckConditionData.Add(newData);
			}
		}

		public void addConditionFunction(CExpectationData.FnChecker fnChecker)
		{
			if (m_listCheckConditionData != null)
			{
				CExpectationData newData = new CExpectationData(fnChecker);
				m_listCheckConditionData.Add(newData);
			}
		}

		public void setCurrentSpinMode(int nSpinMode)
		{
			m_nCurrentSpinMode = nSpinMode;
		}

		/// <summary>
		/// Both outputs are cleared first, so they hold only this call's results. Every matching
		/// condition appends to the same containers, so a reel index or cell can be added by more
		/// than one condition.
		/// </summary>
		public void getExpect(ReelsData arrListOfReel, ReelStopPos arrListOfStopPosition, SlotCells cellsPump, ListInt lstReels)
		{
			if( cellsPump != null )
			{
				cellsPump.Clear();
			}
			
			if (lstReels != null)
			{
				lstReels.Clear();				
			}

			for (int nIdx = 0; nIdx < m_listCheckConditionData.Count; nIdx++)
			{
				CExpectationData oCheckConditionData = m_listCheckConditionData[nIdx];

				// A condition with mode 0 always runs; a positive mode runs only when it equals
				// the current mode, and a negative mode never runs. Example: a condition added
				// with nSpinMode 2 is checked only after setCurrentSpinMode(2).
				if ( oCheckConditionData.m_nSpinMode == 0 || (oCheckConditionData.m_nSpinMode > 0 && oCheckConditionData.m_nSpinMode == m_nCurrentSpinMode ))
				{
					switch( oCheckConditionData.m_eTypeOfCheckCondition )
					{
					case ConditionType.CONSECUTIVE_ON_PAYLINE:
						checkExpectPaylineConsecutive(oCheckConditionData, arrListOfReel, arrListOfStopPosition, cellsPump, lstReels);
						break;

					case ConditionType.ANYWHERE_ON_PAYLINE:
						checkExpectPaylineDisconsecutive(oCheckConditionData, arrListOfReel, arrListOfStopPosition, cellsPump, lstReels);
						break;

					case ConditionType.CONSECUTIVE:
						checkExpectNonPaylineConsecutive(oCheckConditionData, arrListOfReel, arrListOfStopPosition, cellsPump, lstReels);
						break;

					case ConditionType.ANYWHERE:
						checkExpectNonpaylineDisconsecutive(oCheckConditionData, arrListOfReel, arrListOfStopPosition, cellsPump, lstReels);
						break;
						
					case ConditionType.CUSTOM_FUNC:
						if( oCheckConditionData.m_fnChecker != null )
						{
							// The custom checker gets the same reels, stop positions and output
							// containers and decides on its own what to add; a null checker is
							// skipped.
							oCheckConditionData.m_fnChecker(arrListOfReel, arrListOfStopPosition, cellsPump, lstReels);
						}
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// For each eligible reel k, finds the longest unbroken run of matches on the eligible
		/// reels before k along any single payline. k is added when that run covers every eligible
		/// reel before k, meets the start count, and the eligible reels from k on could bring it to
		/// the success count.
		/// </summary>
		protected void checkExpectPaylineConsecutive(CExpectationData oCheckConditionData,
		                                         ReelsData arrListOfReel, ReelStopPos stopPos,
		                                         SlotCells cellsPump, ListInt lstReels)
		{
			for (int nReelIndexArrCond = 0; nReelIndexArrCond < arrListOfReel.Count; nReelIndexArrCond++)
			{
				if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nReelIndexArrCond) < 0)
				{
					continue;
				}

				int nMaxOfCountSymbols = 0;

				// Each payline supplies one row offset per reel; the best payline result is kept
				// in nMaxOfCountSymbols.
				for (int paylineIndex = 0; paylineIndex < m_paylinesData.Count; paylineIndex++)
				{
					PayLineData lineData = m_paylinesData[paylineIndex];

					// 지정된 심볼이 나온 릴 개수 셈. 지정된 심볼이 나온 가장 큰 릴 인덱스에 왔을 때의 지정된 심볼이 나온 릴 개수와 비교해서 가장 큰 값을 대입
					int nCountSymbols = 0;

					// 지목 심볼이 연달아 나온 릴 판단. 잔짜 연달아 나온 사이에 다른 심볼이 중간에 있는 지 판단은 다른 함수에서 처리함.
					for (int nSearchReelIndex = 0; nSearchReelIndex < nReelIndexArrCond; nSearchReelIndex++)
					{
						if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nSearchReelIndex) < 0)
						{
							continue; // 체크 대상일 때만 문자 확인
						}
						
						int nPayLineIndex = lineData.arrPayLineIndex[nSearchReelIndex];

						// The payline's row offset is added to the reel's stop position to get the
						// symbol position that getSymbolAtStopPos reads.
						int realIdx = stopPos[nSearchReelIndex] + nPayLineIndex;
						
						int current = arrListOfReel[nSearchReelIndex].getSymbolAtStopPos(realIdx);
						
						if (oCheckConditionData.m_arrSymbolIdList.FindIndex(x => x == current) >= 0)
						{
							nCountSymbols++;

							if( cellsPump != null )
							{
								// Matching cells are recorded on every payline and for every k,
								// whether or not k ends up qualifying.
								cellsPump.Add((byte)nSearchReelIndex, (byte)nPayLineIndex, true);
							}
						}
						else
						{
							break; // 더 이상 체크 하는 것 무의미함
						}
					}

					if (nCountSymbols > nMaxOfCountSymbols)
					{
						nMaxOfCountSymbols = nCountSymbols;
					}
				}

				int nReelsRemainCollableCount = 0;
				int nReelsSkiped = 0;

				for (int nSearchReelIndex = 0; nSearchReelIndex < arrListOfReel.Count; nSearchReelIndex++)
				{
					if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nSearchReelIndex) >= 0)
					{
						if(nSearchReelIndex < nReelIndexArrCond)
						{
							nReelsSkiped ++;
						}
						else
						{
							nReelsRemainCollableCount ++;
						}
					}
				}

				// Example with eligible reels 0 to 4, start 2 and success 3: for k = 2,
				// nReelsSkiped is 2 and nReelsRemainCollableCount is 3. A payline matching on
				// reels 0 and 1 gives a max of 2, so 2 == 2, 2 >= 2 and 5 >= 3 all hold and reel 2
				// is added.
				if (nMaxOfCountSymbols == nReelsSkiped &&
					nMaxOfCountSymbols >= oCheckConditionData.m_iCountOfAppearSymbolToStart &&
					nMaxOfCountSymbols + nReelsRemainCollableCount >= oCheckConditionData.m_iCountOfSymbolToSuccess)
				{
					if( lstReels != null )
					{
						lstReels.AddEx(nReelIndexArrCond);						
					}
				}
			}
		}

		/// <summary>
		/// Like the consecutive payline check, but matches on earlier eligible reels need not be
		/// adjacent: a miss is skipped instead of ending the count, and the max need not equal the
		/// number of earlier eligible reels.
		/// </summary>
		protected void checkExpectPaylineDisconsecutive(CExpectationData oCheckConditionData,
			ReelsData arrListOfReel, ReelStopPos stopPos, 
			SlotCells cellsPump, ListInt lstReels)
		{
			for (int nReelIndexArrCond = 0; nReelIndexArrCond < arrListOfReel.Count; nReelIndexArrCond++)
			{
				if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nReelIndexArrCond) < 0)
				{
					continue;
				}

				int nMaxOfCountSymbols = 0;
				
				// Counts eligible reels from k to the end, k included; this is computed before the
				// payline loop because the cell rule inside it needs it.
				int nReelsRemainCollableCount = 0;
				
				// 남은 릴들 중 지정된 심볼이 나올 수 있는 위치의 릴의 개수 셈.
				for (int nSearchReelIndex = nReelIndexArrCond; nSearchReelIndex < arrListOfReel.Count; nSearchReelIndex++)
				{
					if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nSearchReelIndex) != -1)
					{
						nReelsRemainCollableCount++;
					}
				}

				for (int paylineIndex = 0; paylineIndex < m_paylinesData.Count; paylineIndex++)
				{
					PayLineData lineData = m_paylinesData[paylineIndex];

					// 지정된 심볼이 나온 릴 개수 셈. 지정된 심볼이 나온 가장 큰 릴 인덱스에 왔을 때의 지정된 심볼이 나온 릴 개수와 비교해서 가장 큰 값을 대입
					int nCountSymbols = 0;
					
					for (int nSearchReelIndex = 0; nSearchReelIndex < nReelIndexArrCond; nSearchReelIndex++)
					{
						if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nSearchReelIndex) == -1)
						{
							continue;
						}

						int nPayLineIndex = lineData.arrPayLineIndex[nSearchReelIndex];

						int realIdx = stopPos[nSearchReelIndex] + nPayLineIndex;

						int current = arrListOfReel[nSearchReelIndex].getSymbolAtStopPos(realIdx);

						if (oCheckConditionData.m_arrSymbolIdList.FindIndex(x => x == current) != -1)
						{
							nCountSymbols++;
							
							// A cell is recorded only once the running count plus the eligible
							// reels left could reach the success count. Earlier matches on the
							// same payline that fell short are not added afterwards.
							if( nCountSymbols + nReelsRemainCollableCount >= oCheckConditionData.m_iCountOfSymbolToSuccess &&
								cellsPump != null )
							{
								// 미리 정답이 나온 것으로 판단된다면 곱 심볼 좌표 추가.
								cellsPump.Add((byte)nSearchReelIndex, (byte)nPayLineIndex, true);
							}
						}
					}

					if (nCountSymbols > nMaxOfCountSymbols)
					{
						nMaxOfCountSymbols = nCountSymbols;
					}
				}

				// Example with start 1, success 3 and eligible reels 0 to 4: at k = 3 two reels
				// remain, so a best payline with one match before reel 3 gives 1 + 2 >= 3 and reel
				// 3 is added.
				if (nMaxOfCountSymbols >= oCheckConditionData.m_iCountOfAppearSymbolToStart &&
					nMaxOfCountSymbols + nReelsRemainCollableCount >= oCheckConditionData.m_iCountOfSymbolToSuccess)
				{
					if( lstReels != null )
					{
						lstReels.AddEx(nReelIndexArrCond);
					}
				}
			}
		}

		/// <summary>
		/// Ignores paylines: an eligible reel counts when any of its m_nReelRowCount visible rows
		/// shows a target symbol. The walk stops at the first eligible reel with none, so later
		/// reels are never checked or added.
		/// </summary>
		protected void checkExpectNonPaylineConsecutive(CExpectationData oCheckConditionData, 
			ReelsData arrListOfReel, ReelStopPos stopPos, SlotCells cellsPump, ListInt lstReels)
		{
			// 지정된 심볼이 나온 릴 개수 셈. 지정된 심볼이 나온 가장 큰 릴 인덱스에 왔을 때의 지정된 심볼이 나온 릴 개수와 비교해서 가장 큰 값을 대입
			int nCountSymbols = 0;

			for (int nReelIndex = 0; nReelIndex < arrListOfReel.Count; nReelIndex++)
			{
				if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nReelIndex) < 0)
				{
					continue;
				}

				// The test for reel k uses only counts from reels before it, so it runs before k's
				// own rows are scanned. Index 0 is skipped because no reel precedes it.
				if (nReelIndex > 0)
				{
					int nReelsRemainCollableCount = 0;
					int nReelsSkiped = 0;

					for (int nSearchReelIndex = 0; nSearchReelIndex < arrListOfReel.Count; nSearchReelIndex++)
					{
						if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nSearchReelIndex) >= 0)
						{
							if (nSearchReelIndex < nReelIndex)
							{
								nReelsSkiped++;
							}
							else
							{
								nReelsRemainCollableCount++;
							}
						}
					}
					
					// 이전 릴에서도 지정된 결과가 모자랄 때
					if (nCountSymbols == nReelsSkiped &&
						nCountSymbols >= oCheckConditionData.m_iCountOfAppearSymbolToStart &&
						nCountSymbols + nReelsRemainCollableCount >= oCheckConditionData.m_iCountOfSymbolToSuccess)
					{
						if( lstReels != null )
						{
							lstReels.AddEx(nReelIndex);							
						}
					}
				}

				bool isFound = false;

				for (int nMiniReelIndex = 0; nMiniReelIndex < m_nReelRowCount; nMiniReelIndex++)
				{
					int realIdx = stopPos[nReelIndex] + nMiniReelIndex;
					int symbol = arrListOfReel[nReelIndex].getSymbolAtStopPos(realIdx);

					if (oCheckConditionData.m_arrSymbolIdList.FindIndex(x => x == symbol) >= 0)
					{
						isFound = true;
						
						if( cellsPump != null )
						{
							// Every matching row on a counted reel is recorded, including reels
							// reached after the last qualifying k.
							cellsPump.Add((byte)nReelIndex, (byte)nMiniReelIndex, true);
						}
					}
				}

				if (isFound)
				{
					nCountSymbols++;
				}
				else
				{
					// An eligible reel without a match ends the run, which also ends all further
					// checks for this condition.
					break;
				}
			}
		}

		/// <summary>
		/// Counts matching cells, not reels, across every eligible reel without stopping at empty
		/// ones. Remaining potential is the sum of m_arrSymbolCanAppearReel entries for the reels
		/// still to come, over every reel index, whether eligible or not.
		/// </summary>
		protected void checkExpectNonpaylineDisconsecutive(CExpectationData oCheckConditionData, 
			ReelsData arrListOfReel, ReelStopPos stopPos, SlotCells cellsPump, ListInt lstReels)
		{
			// 지정된 심볼이 나온 릴 개수 셈. 지정된 심볼이 나온 가장 큰 릴 인덱스에 왔을 때의 지정된 심볼이 나온 릴 개수와 비교해서 가장 큰 값을 대입
			int nCountSymbols = 0;

			for (int nReelIndex = 0; nReelIndex < arrListOfReel.Count; nReelIndex++)
			{
				if (oCheckConditionData.m_arrSymbolAppearReelIndexList.FindIndex(x => x == nReelIndex) < 0)
				{
					continue;
				}

				int nReelsRemainCollableCount = 0;

				if (nReelIndex > 0)
				{
					for (int nSearchReelIndex = nReelIndex; nSearchReelIndex < arrListOfReel.Count; nSearchReelIndex++)
					{
						// Before reel k is scanned, potential covers reels k to the end. For reel
						// 0 it stays 0 because the sum is skipped.
						nReelsRemainCollableCount += oCheckConditionData.m_arrSymbolCanAppearReel[nSearchReelIndex];
					}

					// Example with start 2 and success 3: two matching cells before reel 3, plus
					// any nonzero entry for reels 3 or 4, qualify reel 3.
					if (nCountSymbols >= oCheckConditionData.m_iCountOfAppearSymbolToStart &&
						nCountSymbols + nReelsRemainCollableCount >= oCheckConditionData.m_iCountOfSymbolToSuccess)
					{
						if (lstReels != null)
						{
							lstReels.AddEx(nReelIndex);							
						}
					}
				}

				List<int> listMiniLocationFounded = new List<int>();

				// 릴별로 체크한다
				for (int nMiniReelIndex = 0; nMiniReelIndex < m_nReelRowCount; nMiniReelIndex++)
				{
					int realIdx = stopPos[nReelIndex] + nMiniReelIndex;
					int symbol = arrListOfReel[nReelIndex].getSymbolAtStopPos(realIdx);

					if (oCheckConditionData.m_arrSymbolIdList.FindIndex(x => x == symbol) >= 0)
					{
						// Each matching row adds one, so two target symbols on one reel raise the
						// count by two.
						nCountSymbols++;						
						listMiniLocationFounded.Add(nMiniReelIndex);
					}
				}

				if (listMiniLocationFounded.Count > 0)
				{
					// After the scan, reel k's own cells are already in nCountSymbols, so
					// potential is recomputed from k + 1 to avoid counting reel k twice.
					nReelsRemainCollableCount = 0;

					for (int nSearchReelIndex = nReelIndex+1; nSearchReelIndex < arrListOfReel.Count; nSearchReelIndex++)
					{
						nReelsRemainCollableCount += oCheckConditionData.m_arrSymbolCanAppearReel[nSearchReelIndex];
					}

					if (nCountSymbols + nReelsRemainCollableCount >= oCheckConditionData.m_iCountOfSymbolToSuccess &&						
						cellsPump != null)
					{
						for( int idx = 0; idx < listMiniLocationFounded.Count; idx ++ )
						{
							// Every match on this reel is recorded together, but only when the
							// count so far could still reach the success count.
							cellsPump.Add((byte)nReelIndex, (byte)listMiniLocationFounded[idx], true);
						}
					}
				}
			}
		}
	}
}
