/*
 * The spin action for this game. onEnter repeats the base field setup, adds one second of spin
 * time in bonus mode, and starts the spin. getReelDataForSpin reshapes the strips the reels use
 * while spinning. Reels whose stop already fills three rows with one symbol may become one-symbol
 * strips, and if none does, random symbols are stacked at the stop positions instead. onSpinEnd
 * puts the model's reelsData, with its multiplier overlay, back on the machine.
 */
using System.Collections.Generic;

using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class SpinAction_Sabangshin : SpinAction
	{
		/// <summary>
		/// WILD1 must stay at index 0, because getRandomSymbol excludes wilds by starting at index
		/// 1.
		/// </summary>
		private List<SymbolData> m_lstRandomSymbols = new List<SymbolData>();

		public SpinAction_Sabangshin( bool bForceStop ) : base (bForceStop)
		{
			m_lstRandomSymbols.Add(SymbolDefine.WILD1);
			m_lstRandomSymbols.Add(SymbolDefine.PIC1);
			m_lstRandomSymbols.Add(SymbolDefine.PIC2);
			m_lstRandomSymbols.Add(SymbolDefine.PIC3);
			m_lstRandomSymbols.Add(SymbolDefine.PIC4);
			m_lstRandomSymbols.Add(SymbolDefine.NUM_A);
			m_lstRandomSymbols.Add(SymbolDefine.NUM_10);
			m_lstRandomSymbols.Add(SymbolDefine.NUM_J);
			m_lstRandomSymbols.Add(SymbolDefine.NUM_Q);
			m_lstRandomSymbols.Add(SymbolDefine.NUM_K);
		}

		protected override void onEnter()
		{
			m_slotUI = dataBox.getData<SlotUI>();
			m_slotModel = dataBox.getData<SlotModel>();
			m_machine = m_slotUI.stopMachine;
			m_singleSpinResult = m_slotModel.spinResultMan.getCurrentSpin();
			m_bFastMode = m_slotUI.bottomUI.isFasMode();

			SlotModel_Sabangshin slotModel = dataBox.getData<SlotModel_Sabangshin>();
			if (slotModel.isBonusGameMode())
			{
				m_machine.addExtraSpinDuration(1.0f);
			}

			spin();
		}

		protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
		{
			ReelsData modifiedReelsData = reelsData.clone();
			bool bModified = false;

			for (int i = 0; i < reelsData.Count; i++)
			{
				ReelData reel = reelsData[i];
				int iStopPos = stopPos[i];
				int iSymbolId = (int)reel[iStopPos];
				int nSymbolShownCount = reel.getSymbolShownCount(iSymbolId, iStopPos, 3);
				// A reel qualifies when its stop symbol, other than BONUS1, shows in all three
				// visible rows; it then becomes a one-symbol strip of that symbol if
				// drawWithChance(20) succeeds.
				if(iSymbolId != SymbolDefine.BONUS1 && nSymbolShownCount == 3 && RandomUtil.drawWithChance(20))
				{
					ReelData newReelData = new ReelData();
					newReelData.Add((SymbolData)iSymbolId);
					modifiedReelsData[i] = newReelData;
					bModified = true;
				}
			}

			if(!bModified)
			{
				// This runs only if no reel was replaced. When bForceWild succeeds, every reel is
				// stacked with the single symbol picked here, which may be any of the ten.
				// Otherwise each reel must pass its own drawWithChance(10) and gets its own pick.
				bool bForceWild = RandomUtil.drawWithChance(5);
				SymbolData symbolData = getRandomSymbol(false);
				for (int i = 0; i < modifiedReelsData.Count; i++)
				{
					bool bSticky = bForceWild || RandomUtil.drawWithChance(10);
					if(bSticky)
					{
						ReelData reelData = modifiedReelsData[i];
						int nStopPos = stopPos[i];
						if(!bForceWild)
						{
							symbolData = getRandomSymbol(i == 4);
						}

						// Reel 4 never gets a stacked WILD1. This only matters in the forced case,
						// because picks for reel 4 already exclude the wild otherwise.
						if(i == 4 && symbolData.id == SymbolDefine.WILD1)
						{
							symbolData = getRandomSymbol(true);
						}

						reelData.makeStacked(symbolData, nStopPos, 3, 1);
					}
				}
			}

			return modifiedReelsData;
		}

		protected SymbolData getRandomSymbol(bool bExcludeWild)
		{
			int nStartIndex = bExcludeWild ? 1 : 0;
			// With bExcludeWild set the index ranges from 1 to Count-1, because Random.Range
			// excludes its upper bound.
			int iRand = Random.Range(nStartIndex, m_lstRandomSymbols.Count);
			return m_lstRandomSymbols[iRand];
		}

		protected override void onSpinEnd()
		{
			base.onSpinEnd();
			m_machine.setReelsData(m_slotModel.reelsData, false);
		}

		protected void makeReelStacked(int nSymbolID, ReelData reelData, int nStopPos)
		{

		}
	}
}
