/*
 * Presents a spin's jackpot hit. It collects the cells of the current spin's special symbols, then
 * boxes or dims them according to the payline show type. It lights the background jackpot marker
 * for the spin's tier and plays the symbol effects. After m_fDuration seconds it runs the jackpot
 * result popup FSM, and the action finishes only when that FSM reports it has finished. If no
 * special-symbol cells exist, the action finishes at once.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{	
	public class ScreenHitResultAction_PiggyBlast : ScreenHitResultAction {
		public ScreenHitResultAction_PiggyBlast( float fDuration ) : base( fDuration ){
		}
		
		protected override void onEnter () {
			// These fields must be set before getPlayScreenHitSymbols runs, because that method
			// reads m_model.
			m_model = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();
			m_machine = m_slotUI.machine;
			
			ClearSymbolAndLine();

			SlotCells cells = getPlayScreenHitSymbols();

			if( cells != null ) {
				// The box outline is drawn only for LineWithBox, and dimming only for the three
				// dim modes. SlotManager_PiggyBlast sets LineWithDim, so with that setting the
				// symbols are dimmed and not boxed.
				if (m_slotUI.ePaylineShowType == PaylineShowType.LineWithBox && m_slotUI.payLineRenderer != null) {
					m_slotUI.payLineRenderer.ShowSymbolRect( cells, 0 );
				}
				
				if(m_slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim ||
				   m_slotUI.ePaylineShowType == PaylineShowType.BlockWithDim ||
				   m_slotUI.ePaylineShowType == PaylineShowType.LineWithDim) {
					m_machine.makeAllSymbolsDimmed();
				}					
				
				
				playSymbolEffect( cells );
				playEffect();
				
				// The action's completion is chained to the popup FSM's FSM_FINISHED event, so the
				// action stays active for the whole popup and not just for the delay.
				DOVirtual.DelayedCall( m_fDuration, ()=>{
					SlotModel_PiggyBlast slotmodel = dataBox.getData<SlotModel_PiggyBlast>();
					SlotUI_PiggyBlast slotUI = dataBox.getData<SlotUI_PiggyBlast>();
					SingleSpinResultInfo_PiggyBlast currentSpin = slotmodel.spinResultMan.getCurrentSpin();

					// For any of the five jackpot tiers, the background markers are reset: the
					// normal markers are hidden and the mega animator returns to its idle clip.
					// For other types they are left as they are.
					if(currentSpin.eJackpotType == Jackpot.Type.FIXED_MEGA ||
					   currentSpin.eJackpotType == Jackpot.Type.MINI ||
					   currentSpin.eJackpotType == Jackpot.Type.MINOR ||
					   currentSpin.eJackpotType == Jackpot.Type.MAJOR ||
					   currentSpin.eJackpotType == Jackpot.Type.MEGA){
						slotUI.slotback_chg.Init_jackpothit();
					}

					RunActionFSM<PopupJackpotResultAction_PiggyBlast> popupJackpotResultFsm = JobMaker.createFSM <RunActionFSM<PopupJackpotResultAction_PiggyBlast>>();
					popupJackpotResultFsm.setDataBox(dataBox );
					popupJackpotResultFsm.startFSM();
					popupJackpotResultFsm.endFSM.addEventListener( JMEvent.FSM_FINISHED, (EventArg arg)=>{
						finish();
					} );
				}, true );
			}
			else {
				finish();
			}
		}
		
		/// <summary>
		/// Flattens the cells of every special-symbol entry in the current spin into one SlotCells.
		/// For example, entries holding 3 and 2 cells give 5 Add calls. It returns null when there
		/// is no current spin or when the list is null or empty, and onEnter treats null as nothing
		/// to show.
		/// </summary>
		protected override SlotCells getPlayScreenHitSymbols () {
			SingleSpinResultInfo currentSpin = m_model.spinResultMan.getCurrentSpin();
			if ( currentSpin == null ) {
				return null;
			}
			
			List<_SpecialSymbolInfo> lstNewSeparateJackpotSpecialSymbols = currentSpin.payLineResult.lstSpecialSymbolInfo;
			
			if( lstNewSeparateJackpotSpecialSymbols != null && lstNewSeparateJackpotSpecialSymbols.Count > 0 ) {
				SlotCells cells = new SlotCells ();
				
				for( int j = 0; j < lstNewSeparateJackpotSpecialSymbols.Count; j++ ) {
					for( int k=0; k < lstNewSeparateJackpotSpecialSymbols[j].lstCells.Count; k++ ) { 
						int col = lstNewSeparateJackpotSpecialSymbols[j].lstCells[k].nCol;
						int row = lstNewSeparateJackpotSpecialSymbols[j].lstCells[k].nRow;
						
						cells.Add( lstNewSeparateJackpotSpecialSymbols[j].lstCells[k].nCol, lstNewSeparateJackpotSpecialSymbols[j].lstCells[k].nRow, false );
					}
				}

				return cells;
			}
			else {
				return null;
			}
		}

		/// <summary>
		/// Maps the jackpot tier to a background marker index: FIXED_MEGA 5, MINI 6, MINOR 7, MAJOR
		/// 8, MEGA 9. Other types light nothing. The base symbol effect then runs in every case.
		/// onEnter calls this only after cells were found.
		/// </summary>
		protected override void playSymbolEffect (SlotCells cells) {
			SlotModel_PiggyBlast slotmodel = dataBox.getData<SlotModel_PiggyBlast>();
			SlotUI_PiggyBlast slotUI = dataBox.getData<SlotUI_PiggyBlast>();
			SingleSpinResultInfo_PiggyBlast currentSpin = slotmodel.spinResultMan.getCurrentSpin();
			
			switch(currentSpin.eJackpotType){
			case Jackpot.Type.FIXED_MEGA:
				slotUI.slotback_chg.Set_JackpotHit(5);
				break;
			case Jackpot.Type.MINI:
				slotUI.slotback_chg.Set_JackpotHit(6);
				break;
			case Jackpot.Type.MINOR:
				slotUI.slotback_chg.Set_JackpotHit(7);
				break;
			case Jackpot.Type.MAJOR:
				slotUI.slotback_chg.Set_JackpotHit(8);
				break;
			case Jackpot.Type.MEGA:
				slotUI.slotback_chg.Set_JackpotHit(9);
				break;
			}

			base.playSymbolEffect(cells);
		}
	}	
}
