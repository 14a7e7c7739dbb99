/*
 * Runs this game's reel spin with its own expectation rules. makeExpect picks which reels get the
 * extended expectation spin. On respins it first counts sticky symbols; when there are three or
 * fewer, and in free-spin mode, it counts scatters in the stop row. Other spins use the base rule.
 * spin shows the burning effect on the first spinnable reel if that reel was picked. The effect
 * and reel-stop hooks also switch the background effects, turning off each reel's spin effect as
 * it stops and all of them once every reel has stopped.
 */
using UnityEngine;
using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SpinAction_PiggyBlast : SpinAction
	{
		public SpinAction_PiggyBlast( bool bForceStop ) : base ( bForceStop )
		{
			m_bForceStop = bForceStop;
		}
		
		protected override void spin () {
			base.spin();
			if (!m_bForceStop) {
				// Passing -1 makes the scan start at reel 0. If no reel is spinnable the result is
				// -1, which is never in m_expectBurnReels, so no effect is shown.
				int nextExpectSpinableTarget = getNextSpinableReel(-1);
				if ( m_expectBurnReels.Contains(nextExpectSpinableTarget) ) {
					showExpectBurningEffect( nextExpectSpinableTarget );
				}
			}
		}

		protected override void makeExpect( SlotFramework.ReelsData reelsDataForSpin ) {
			m_slotModel.expectation.setCurrentSpinMode ( (int)m_singleSpinResult.eSpinMode );

			SingleSpinResultInfo currentSpin = m_slotModel.spinResultMan.getCurrentSpin();
			
			// For a respin, the stop rows are sampled and the sticky layer is overwritten first,
			// so the sticky counts below reflect this spin's result.
			if(currentSpin.nRespinCount > 0){
				ReelsData reelsData =  reelsDataForSpin.sample( m_singleSpinResult.reelStopPos, m_machine.reelRowCount ) ;			
				m_machine.overwriteStickies(reelsData );

				m_expectBurnReels.Clear();
				int resultWildCount = m_slotUI.machine.stickySymbolLayer.countAllStickySymobls();
				// With four or more stickies, every reel that has no sticky at row 0 gets the
				// expectation spin.
				if (resultWildCount >= 4)
				{
					for (int ri = 0; ri < m_slotModel.slotColCount; ++ri)
					{
						if( !m_slotUI.machine.stickySymbolLayer.existStickySymbol(ri, 0) )
						{
							m_expectBurnReels.Add (ri);                  
							m_machine.addExpectationReelCount(ri);
						}
					}
				}
				else if( resultWildCount <= 3)
				{
					int resultScatterCount = 0;
					bool First = false;
					
					for (int ri = 0; ri < m_slotModel.slotColCount; ++ri)
					{								
						// Counts the reels whose row-0 symbol is any of the three scatter symbols.
						if (reelsData[ri].getSymbolAtStopPos(0) == SymbolDefine.SCATTER1
						    || reelsData[ri].getSymbolAtStopPos(0) == SymbolDefine.SCATTER2
						    || reelsData[ri].getSymbolAtStopPos(0) == SymbolDefine.SCATTER3)
						{
							resultScatterCount+=1;
						}
					}					
					// j counts the scatters up to reel i. CheckScatterCount adds the stickies from
					// reel i onward. A reel without a sticky qualifies once the sum reaches 4, but
					// the first qualifying reel is skipped. For example, with 5 reels, scatters on
					// reels 0–3 and no stickies, reel 3 qualifies first and is skipped, so only
					// reel 4 is added.
					if ( resultScatterCount >= 4) {
						int j = 0;
						for (int i = 0; i < m_slotModel.slotColCount; ++i)
						{
							if (reelsData[i].getSymbolAtStopPos(0) == SymbolDefine.SCATTER1
							    || reelsData[i].getSymbolAtStopPos(0) == SymbolDefine.SCATTER2
							    || reelsData[i].getSymbolAtStopPos(0) == SymbolDefine.SCATTER3){
								j+=1;
							}			

							if( j +CheckScatterCount(i) >= 4  && !m_slotUI.machine.stickySymbolLayer.existStickySymbol(i, 0) )
							{			

								if(First)
								{
									
									m_expectBurnReels.Add (i);                  
									m_machine.addExpectationReelCount(i);
								}
								if (First == false)
								{
									First = true;							
								}			
							}
						}
					}
				}
			} else if(SlotFramework.MachineStatus.bFreeSpinMode){
				// Free-spin mode applies the same scatter rule without the sticky-count branch.
				ReelsData reelsData =  reelsDataForSpin.sample( m_singleSpinResult.reelStopPos, m_machine.reelRowCount ) ;			
				m_machine.overwriteStickies(reelsData );
				
				m_expectBurnReels.Clear();
				int resultScatterCount = 0;
				bool First = false;
				
				for (int ri = 0; ri < m_slotModel.slotColCount; ++ri) {
					if (reelsData [ri].getSymbolAtStopPos (0) == SymbolDefine.SCATTER1
						|| reelsData [ri].getSymbolAtStopPos (0) == SymbolDefine.SCATTER2
						|| reelsData [ri].getSymbolAtStopPos (0) == SymbolDefine.SCATTER3) {
						resultScatterCount += 1;
					}
				}
				if (resultScatterCount >= 4) {
					int j = 0;
					for (int i = 0; i < m_slotModel.slotColCount; ++i) {
						if (reelsData [i].getSymbolAtStopPos (0) == SymbolDefine.SCATTER1
						    || reelsData [i].getSymbolAtStopPos (0) == SymbolDefine.SCATTER2
						    || reelsData [i].getSymbolAtStopPos (0) == SymbolDefine.SCATTER3) {
							j += 1;
						}			
						
						if (j + CheckScatterCount (i) >= 4 && !m_slotUI.machine.stickySymbolLayer.existStickySymbol (i, 0)) {			
							
							if (First) {
								
								m_expectBurnReels.Add (i);                  
								m_machine.addExpectationReelCount(i);
							}
							if (First == false) {
								First = true;							
							}			
						}
					}
				}
			}
			else{
				// Normal spins that are not respins use the base expectation rule.
				base.makeExpect(reelsDataForSpin);
			}
		}


		/// <summary>
		/// Counts the reels from index to the last reel that have a sticky symbol at row 0. For
		/// example, with stickies on reels 2 and 4, index 3 gives 1.
		/// </summary>
		int CheckScatterCount(int index)
		{
			int Total =0;
			for (int i = 0; i < m_slotModel.slotColCount; ++i)
			{
				if(index <= i)
				{
					if ( m_slotUI.machine.stickySymbolLayer.existStickySymbol(i, 0) ) 
					{
						Total+=1;
					}
				}
			}
			
			return Total;
		}

		/// <summary>
		/// Besides the reel's burn effect, this lights the background expectation effect and plays
		/// the burning sound. All of it is skipped when expectEffect is null.
		/// </summary>
		protected override void showExpectBurningEffect (int nReelIndex) {
			if ( m_slotUI.expectEffect != null ) {
				SlotUI_PiggyBlast slotUIPB = dataBox.getData<SlotUI_PiggyBlast>();
				m_slotUI.expectEffect.showExpectBurningEffect( nReelIndex, -1, 0, true );
				slotUIPB.slotback_chg.Set_expectEffect(true);
				SoundManager.PlayFX(AssetDefine.SFX_BURNING, false, false );
			}
		}
		
		protected override void clearExpectEffect (int nReelIndex) {
			if ( m_slotUI.expectEffect != null ) {
				SlotUI_PiggyBlast slotUIPB = dataBox.getData<SlotUI_PiggyBlast>();
				// clearEffect is called without the reel index, and the background expectation
				// effect is switched off as a whole.
				m_slotUI.expectEffect.clearEffect();
				slotUIPB.slotback_chg.Set_expectEffect(false);
			}
		}

		/// <summary>
		/// Scans from the reel after nReelIndex using the machine's isReelSpinable. For
		/// Machine_PiggyBlast, that skips reels holding exactly one sticky. Returns -1 when no
		/// later reel can spin.
		/// </summary>
		protected override int getNextSpinableReel ( int nReelIndex ) {
			for( int ri= nReelIndex+1; ri < m_slotModel.slotColCount; ri++ ) {
				if ( m_machine.isReelSpinable( ri ) ) {
					return ri;
				}
			}
			return -1;
		}
		
		protected override void onEachReelSpinEnd( int nReelIndex, bool bForceStop, bool bAllStopped ) {
			base.onEachReelSpinEnd( nReelIndex, bForceStop, bAllStopped );
			SlotUI_PiggyBlast slotUIPB = dataBox.getData<SlotUI_PiggyBlast>();
			// This undoes SpinStartEffectAction_PiggyBlast, which turns every spin effect on: each
			// stopping reel loses its own effect, and the final stop resets all of them.
			if(bAllStopped){
				slotUIPB.slotback_chg.Init_spinEffect();
			}
			else{
				slotUIPB.slotback_chg.Set_DisablespinEffect(nReelIndex);
			}
		}
	}
}
