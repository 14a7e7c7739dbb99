/*
 * Turns the listed reels fully wild during free spins. getReelDataForSpin and makeExpect each
 * replace every listed reel, stored 1-based, with a one-symbol WILD1 strip. The first works on a
 * clone of the full strips and the second on the sampled stop window. makeExpect also keeps wild
 * reels out of the expectation reels it registers, and onSpinEnd reloads the model's own strips.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class SpinAction_LetsGo : SpinAction
	{
		public SpinAction_LetsGo(bool bForceStop) : base(bForceStop)
		{
		}
		protected override void makeExpect(ReelsData reelsDataForSpin)
		{
			m_slotModel.expectation.setCurrentSpinMode((int)m_singleSpinResult.eSpinMode);
			ReelsData reelsData = reelsDataForSpin.sample(m_singleSpinResult.reelStopPos, m_machine.reelRowCount);
			SlotModel_LetsGo slotModel_LetsGo = dataBox.getData<SlotModel_LetsGo>();
			// Wild reel numbers are 1-based, so a value of 3 replaces index 2 in the sampled stop
			// window.
			if(slotModel_LetsGo.spinResultMan.getCurrentSpin().eSpinMode == SpinMode.Freespin && slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel != null &&  slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel.Count > 0)
			{
				for(int h = 0; h < reelsData.Count; h++)
				{
					for (int y = 0; y < slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel.Count; y++)
					{
						if(slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel[y]-1 == h)
						{
							ReelData reelData = new ReelData();
							reelData.Add(SymbolDefine.WILD1);
							reelsData[h] = reelData;
						}
					}
				}
			}

			m_machine.overwriteStickies(reelsData);
			// reelsData is already the window at the stop positions, so the expectation reads it
			// from position zero.
			m_slotModel.expectation.getExpect(reelsData, ReelStopPos.Zero, m_expectPumpSymbols, m_expectBurnReels);
			ListInt listInt = new ListInt();
			bool add = true;
			// Drops burn reels that are also wild reels; burn reels [2, 4] with wild reels [3]
			// keep only 4.
			for (int i = 0; i < m_expectBurnReels.Count; i++)
			{
				add = true;
				for(int j = 0; slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel != null && j < slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel.Count; j++)
				{
					if (slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel[j] - 1 == m_expectBurnReels[i])
					{
						add = false;
						break;
					}
				}
				if(add)
				listInt.Add(m_expectBurnReels[i]);
			}
			if (m_expectBurnReels != null)
				m_expectBurnReels.Clear();
			m_expectBurnReels = listInt;

			for (int k = 0; k < m_expectBurnReels.Count; k++)
			{
				m_machine.addExpectationReelCount(m_expectBurnReels[k]);
			}
		}

		protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
		{
			SlotModel_LetsGo slotModel_LetsGo = dataBox.getData<SlotModel_LetsGo>();
			// Works on a clone so the wild substitution leaves the model's reel strips unchanged.
			ReelsData reelsData2 = reelsData.clone();
			if (slotModel_LetsGo.spinResultMan.getCurrentSpin().eSpinMode == SpinMode.Freespin && slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel != null && slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel.Count > 0)
			{
				for (int h = 0; h < reelsData.Count; h++)
				{
					for (int y = 0; y < slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel.Count; y++)
					{
						if (slotModel_LetsGo.spinResultMan.getCurrentSpin().lstWildReel[y] - 1 == h)
						{
							ReelData reelData = new ReelData();
							reelData.Add(SymbolDefine.WILD1);
							reelsData2[h] = reelData;
						}
					}
				}
			}
			return reelsData2;
		}

		protected override void onSpinEnd()
		{
			base.onSpinEnd();
			// Reloads the model's own reel strips onto the machine once the spin ends.
			m_machine.setReelsData(m_slotModel.reelsData, false);
		}

		protected void makeReelStacked(int nSymbolID, ReelData reelData, int nStopPos)
		{
		}

		protected override void showAppearEffect(int nReelIndex)
		{
			Reel reel = m_machine.getReel(nReelIndex);
			if (reel != null)
			{
				for (int i = 0; i < (int)reel.rowSymbolCount; i++)
				{
					// Rows holding a sticky symbol skip the appear animation.
					if(!m_machine.existStickySymbol(nReelIndex, i))
						reel.playSymbolAni(i, SymbolAniDef.APPEAR, 1, true, null);
				}
			}
		}

	}
}
