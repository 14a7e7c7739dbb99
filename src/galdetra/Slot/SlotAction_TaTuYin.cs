/*
 * Holds the free spin presentation actions for the gold buffalo game, each pulling the slot model
 * and UI from the shared dataBox when it enters. The hit result action picks a sound from each
 * winning line's first cell. The wild hit action finds WILD1 cells on winning lines, looks up
 * their multipliers in the current spin result and plays staggered multiplier effects before
 * finishing. The transform action stops symbol animations and pay lines. Then, 1.5 seconds later,
 * it plays the transformation on PIC2 to PIC5 cells chosen by the model's GoldenBuffaloState. The
 * W1 reset action stops wild animations and finishes at once.
 */
using UnityEngine;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class StartHitResultAction_GoldenBuffalo :StartHitResultAction {
		
		public StartHitResultAction_GoldenBuffalo()
		{

		}
		
		/// <summary>
		/// After the base hit result, walks the winning lines and plays "p1hit" as soon as one
		/// line's first winning cell holds PIC1 or SYMBOL_G1, and "nhit" when none does; a null or
		/// empty winning list plays neither sound.
		/// </summary>
		protected override void hitResult ()
		{
			base.hitResult ();
			SlotModel m_model = dataBox.getData<SlotModel> ();  
			bool gb = false;				
			if (m_model.spinResultMan.getCurrentSpin ().payLineResult.lstWinningInfo != null) {
				if (m_model.spinResultMan.getCurrentSpin ().payLineResult.lstWinningInfo.Count > 0) {
					
					for(int i = 0; i < m_model.spinResultMan.getCurrentSpin ().payLineResult.lstWinningInfo.Count; i++) {
						// Only cell 0 of each line is checked, and it is read through the model's
						// symbol data rather than the on-screen symbol.
						int c = m_model.spinResultMan.getCurrentSpin ().payLineResult.lstWinningInfo[i].lstWinningCell [0].nCol;
						int r = m_model.spinResultMan.getCurrentSpin ().payLineResult.lstWinningInfo[i].lstWinningCell [0].nRow;
                            
						if (m_model.getSymbolData(c,r) == SymbolDefine.PIC1 || m_model.getSymbolData(c,r) == SymbolDefine_GoldenBuffalo.SYMBOL_G1) {
							gb = true;
							break;
						}            				
					}
					if (gb == true) {
						SoundManager.PlayFX ("p1hit");
					} else {
                        SoundManager.PlayFX ("nhit");
					}
				}
			}
		}
	}
    /// <summary>
    /// Adds nothing to TotalPayLineResultAction beyond forwarding the duration to its constructor.
    /// </summary>
    public class TotalPayLineResultAction_GoldenBuffalo :TotalPayLineResultAction {
		public TotalPayLineResultAction_GoldenBuffalo(float fDuration):base(fDuration)
		{

		}
       
    }

    /// <summary>
    /// Plays the picture-to-PIC1 transformation for the current gold state, timed with DOTween
    /// delayed calls, and finishes once the last delay fires.
    /// </summary>
    public class TransformAction_GoldenBuffalo : JMAction
    {

        private SlotModel_GoldenBuffalo m_model;
        private SlotMachine m_machine = null;
        private SlotUI_GoldenBuffalo m_slotUI = null;
		/// <summary>
		/// Both timing fields are reset in onEnter and feed the final delay; nothing in this class
		/// raises them, so that delay comes to 1 second.
		/// </summary>
		private float m_delaytime = 0.0f;
		private int m_effcnt = 0;
		
		public TransformAction_GoldenBuffalo()
		{

		}

        /// <summary>
        /// Clears the single pay line, hides all lines and stops every symbol animation, then stops
        /// the extra animations kept by G1, PIC1 and PIC2 to PIC5 symbols.
        /// </summary>
        protected virtual void ClearSymbolAndLine()
        {
			if (m_slotUI.payLineRenderer != null) {
				m_slotUI.payLineRenderer.ClearSingleLine ();
				m_slotUI.payLineRenderer.ShowAllLine (false);
			}
			m_machine.stopAllSymbolAni ();
			Check_ResetG1 ();
            Check_ResetP1();
            Check_ResetPic();

        }
			

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_GoldenBuffalo>();
            m_slotUI = dataBox.getData<SlotUI_GoldenBuffalo>();
            m_machine = m_slotUI.machine;

			
			// When CheckTransforCell finds nothing to transform, finish is called here, but
			// onEnter does not return, so the clearing and delayed calls below still run.
			if (CheckTransforCell (m_model.GetGoldBuffaloState) == false) {
				finish ();
			}

            // 심볼 에니중지, 라인 삭제
            ClearSymbolAndLine();
			
			m_delaytime = 0.0f;
			m_effcnt = 0;
			// The switch waits 1.5 seconds; the final true argument makes DOTween ignore the time
			// scale. Example: with m_delaytime 0 and m_effcnt 0 the inner call finishes 1.0 second
			// later, 2.5 seconds after entry.
			DOVirtual.DelayedCall (1.5f, () => {
				switch (m_model.GetGoldBuffaloState) {
				case SlotModel_GoldenBuffalo.GoldenBuffaloState.P2TONONE:
					break;
				case SlotModel_GoldenBuffalo.GoldenBuffaloState.P2TOP1:
					TransToP1 (SlotModel_GoldenBuffalo.GoldenBuffaloState.P2TOP1) ;
					break;
				case SlotModel_GoldenBuffalo.GoldenBuffaloState.P3TOP1:
					TransToP1 (SlotModel_GoldenBuffalo.GoldenBuffaloState.P3TOP1) ;
					break;
				case SlotModel_GoldenBuffalo.GoldenBuffaloState.P4TOP1:
					TransToP1 (SlotModel_GoldenBuffalo.GoldenBuffaloState.P4TOP1) ;
					break;
				case SlotModel_GoldenBuffalo.GoldenBuffaloState.P5TOP1:
					TransToP1 (SlotModel_GoldenBuffalo.GoldenBuffaloState.P5TOP1) ;
					break;
				default:
					
					break;
				}
				DOVirtual.DelayedCall (m_delaytime + m_effcnt * 1.0f + 1.0f, () => {
					finish();
				}, true);
			}, true);
        }

		/// <summary>
		/// Returns whether any on-screen cell holds a picture the state converts. P2TOP1 looks for
		/// PIC2, and each higher state adds the next picture up to PIC5. P2TONONE or an unknown
		/// state leaves the cell set empty and gives false.
		/// </summary>
		private bool CheckTransforCell (SlotModel_GoldenBuffalo.GoldenBuffaloState state)
		{
			SlotCells cells = new SlotCells();
			
			
			switch (state) {
			case SlotModel_GoldenBuffalo.GoldenBuffaloState.P2TONONE:
				break;
			case SlotModel_GoldenBuffalo.GoldenBuffaloState.P2TOP1:
				cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC2});
				break;
			case SlotModel_GoldenBuffalo.GoldenBuffaloState.P3TOP1:
				cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC2,SymbolDefine.PIC3});
				break;
			case SlotModel_GoldenBuffalo.GoldenBuffaloState.P4TOP1:
				cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC2,SymbolDefine.PIC3,SymbolDefine.PIC4});
				break;
			case SlotModel_GoldenBuffalo.GoldenBuffaloState.P5TOP1:
				cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC2,SymbolDefine.PIC3,SymbolDefine.PIC4,SymbolDefine.PIC5});
				break;
			default:
				break;
			}
			if (cells.Count > 0) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Loops (int)state times, one picture per pass starting with PIC2, matching the sets in
		/// CheckTransforCell. Example: P4TOP1 is 3, so PIC2, PIC3 and PIC4 cells are transformed,
		/// all in the same frame.
		/// </summary>
		private bool TransToP1(SlotModel_GoldenBuffalo.GoldenBuffaloState state)
		{
			for (int c = 0; c < (int)state; c++) {
				SlotCells cells = new SlotCells ();

				if (c == 0) {
					cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC2});
					if (cells.Count > 0) {
						TransP1_Proc (cells);
					}
				} else if (c == 1) {
					cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC3});
					if (cells.Count > 0) {
						TransP1_Proc (cells);
					}
				} else if (c == 2) {
					cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC4});
					if (cells.Count > 0) {
						TransP1_Proc (cells);
					}
				} else if (c == 3) {
					cells = m_slotUI.machine.getAllCells (new int[]{SymbolDefine.PIC5});
					if (cells.Count > 0) {
						TransP1_Proc (cells);
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Plays TransPlay and the "stob" sound for each cell whose symbol is a
		/// Symbol_Pic_GoldenBuffalo; other symbols are skipped, so one sound plays per converted
		/// cell.
		/// </summary>
		private bool TransP1_Proc(SlotCells cells)
		{
			for (int i = 0; i < cells.Count; i++) {
				int col = cells [i].c;
				int row = cells [i].r;
                Symbol symbol = m_machine.getSymbol(col, row);
                if (symbol != null) {
                    Symbol_Pic_GoldenBuffalo psym = symbol as Symbol_Pic_GoldenBuffalo;
                    if (psym != null) {						
						psym.TransPlay (null);
						SoundManager.PlayFX ("stob");
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Calls P1StopAllPlay on every on-screen SYMBOL_G1 symbol that is a
		/// Symbol_G1_GoldenBuffalo.
		/// </summary>
		private void Check_ResetG1 ()
		{
			SlotCells allFreeSpinSlotCells = m_machine.getAllCells(new int[]{SymbolDefine_GoldenBuffalo.SYMBOL_G1});

			for (int i = 0; i < allFreeSpinSlotCells.Count; i++) {
				int col = allFreeSpinSlotCells[i].c;
				int row = allFreeSpinSlotCells[i].r;
				
				Symbol symbol = m_machine.getSymbol(col, row);
				if (symbol != null) {
					Symbol_G1_GoldenBuffalo g1sym = symbol as Symbol_G1_GoldenBuffalo;
					if (g1sym != null) {
						g1sym.P1StopAllPlay();
					}
				}
			}
		}

        private void Check_ResetP1 ()
        {
            SlotCells allFreeSpinSlotCells = m_machine.getAllCells(new int[]{SymbolDefine.PIC1});

            for (int i = 0; i < allFreeSpinSlotCells.Count; i++) {
                int col = allFreeSpinSlotCells[i].c;
                int row = allFreeSpinSlotCells[i].r;

                Symbol symbol = m_machine.getSymbol(col, row);
                if (symbol != null) {
                    Symbol_P1_GoldenBuffalo p1sym = symbol as Symbol_P1_GoldenBuffalo;
                    if (p1sym != null) {
						p1sym.P1StopAllPlay();
                    }
                }
            }
        }

        /// <summary>
        /// PIC2 to PIC5 symbols are stopped through WildStopAllPlay on Symbol_Pic_GoldenBuffalo.
        /// </summary>
        private void Check_ResetPic ()
        {
            SlotCells allFreeSpinSlotCells = m_machine.getAllCells(new int[]{SymbolDefine.PIC2,SymbolDefine.PIC3,SymbolDefine.PIC4,SymbolDefine.PIC5});

            for (int i = 0; i < allFreeSpinSlotCells.Count; i++) {
                int col = allFreeSpinSlotCells[i].c;
                int row = allFreeSpinSlotCells[i].r;

                Symbol symbol = m_machine.getSymbol(col, row);
                if (symbol != null) {
					Symbol_Pic_GoldenBuffalo wsym = symbol as Symbol_Pic_GoldenBuffalo;
                    if (wsym != null) {
						wsym.WildStopAllPlay ();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stops the wild animations of every on-screen WILD1 symbol of the W1 type and finishes within
    /// the same onEnter.
    /// </summary>
    public class W1ResetCustomSymbolAction_GoldenBuffalo : JMAction
    {
        protected SlotModel m_model = null;
        protected SlotMachine m_machine = null;
        
        
		
		public W1ResetCustomSymbolAction_GoldenBuffalo()
		{
			
		}
		protected override void onEnter()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            m_model = dataBox.getData<SlotModel>();
			m_machine = slotUI.machine;
			Check_ResetW1();
			finish ();
		}
		private void Check_ResetW1 ()
		{
			SlotCells allSlotCells = m_machine.getAllCells(new int[]{SymbolDefine.WILD1});
			for (int i = 0; i < allSlotCells.Count; i++) {
				int col = allSlotCells[i].c;
				int row = allSlotCells[i].r;
				Symbol symbol = m_machine.getSymbol(col, row);
				if (symbol != null) {
					Symbol_W1_GoldenBuffalo wsym = symbol as Symbol_W1_GoldenBuffalo;
					if (wsym != null) {
						wsym.WildStopAllPlay();
					}
				}
			}
		}
    }
    /// <summary>
    /// Plays multiplier effects on WILD1 cells that are part of a winning line, then finishes after
    /// all scheduled effects plus one second, or at once when there are none.
    /// </summary>
    public class WildHitAction_GoldenBuffalo : JMAction {
		private SlotModel m_model;
		private SlotMachine m_machine;
		private SlotUI m_slotUI;
		private float m_delaytime = 0.0f;
		/// <summary>
		/// m_effcnt counts effects of type above 1 (2 seconds each) and m_effcnt2 the rest (1.5
		/// seconds each); together they set each effect's start and the finish time.
		/// </summary>
		private int m_effcnt = 0;
		private int m_effcnt2 = 0;
		private SlotCells m_slotCells = new SlotCells(); 
		float m_fDuration = 2f;
		public WildHitAction_GoldenBuffalo(float fDuration) : base()
		{
			m_fDuration = fDuration;
		}
		protected override void onEnter ()
		{
			m_model = dataBox.getData<SlotModel>();
			m_slotUI = dataBox.getData<SlotUI>();
			m_machine = m_slotUI.machine;
			m_effcnt = 0;
			m_effcnt2 = 0;
			m_delaytime = 0.0f;
			checkWildHitSymbol();
			if (m_slotCells.Count > 0) {
				playEffect ();
				// Example: one x2 wild scanned first and one x1 wild give effects at 0 and 2.0
				// seconds; both counters end at 1, so finish fires at 2.0 + 1.5 + 1.0 = 4.5
				// seconds.
				DOVirtual.DelayedCall (m_delaytime + m_effcnt * 2.0f + m_effcnt2 * 1.5f + 1.0f, () => {
					finish();
				}, true);
			}
			else {
				finish();
			}
		}
		/// <summary>
		/// Rebuilds m_slotCells from scratch each time; a null current spin, payline result or
		/// winning list leaves it empty.
		/// </summary>
		private void checkWildHitSymbol ()
		{
			m_slotCells.Clear();
			
			
			SingleSpinResultInfo spinResult = m_model.spinResultMan.getCurrentSpin();   
			
			if(spinResult == null) {
				return ;
			}
			
			if (spinResult.payLineResult != null && spinResult.payLineResult.lstWinningInfo != null) {
				
				var lstWinningInfo = spinResult.payLineResult.lstWinningInfo;
				for (int j = 0; j < lstWinningInfo.Count; j++) {
					var winInfo = lstWinningInfo[j];
					for (int k = 0; k < winInfo.lstWinningCell.Count; k++) {
						var sym = m_machine.getSymbol(winInfo.lstWinningCell [k].nCol, winInfo.lstWinningCell [k].nRow);
						// Compares the on-screen symbol's id, not the model's symbol data, against
						// WILD1.
						if (SymbolDefine.WILD1 == sym.symbolData.id)
						{
							m_slotCells.Add(winInfo.lstWinningCell[k].nCol, winInfo.lstWinningCell[k].nRow, true);
						}
					}
				}
			}
		}
		/// <summary>
		/// Virtual hook that plays the HIT animation on the given cells; subclasses can override
		/// it.
		/// </summary>
		protected virtual void playSymbolEffect(SlotCells cells) {
			m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, 0, true);
		}

		/// <summary>
		/// Scans the grid column by column, row by row, so effects are staggered in reel order
		/// whatever order m_slotCells holds. Cells with no multiplier entry (-1) get no effect.
		/// </summary>
		private void playEffect() {
			for (int c = 0; c < m_machine.reelCount; c++) {
				for (int r = 0; r < m_machine.reelRowCount; r++) {
					for (int k = 0; k < m_slotCells.Count; k++) {
						int col = m_slotCells [k].c;
						int row = m_slotCells [k].r;
						if (c == col && r == row) {
							Symbol symbol = m_machine.getSymbol (col, row);
							Symbol_W1_GoldenBuffalo wsym = symbol as Symbol_W1_GoldenBuffalo;
							if (symbol != null && (Get_MultiWild(col,row) != -1)) {
								int type = 0;
								// Multipliers 1 to 3 become the effect type; any other value gives
								// type 0, which counts toward m_effcnt2.
								switch (Get_MultiWild (col, row)) {
								case 1:
									type = 1;
									break;
								case 2:
									type = 2;
									break;
								case 3:
									type = 3;
									break;
								default:
									break;
								}
								// The delay is evaluated here with the counters as they stand
								// before this cell is counted, while type is captured per cell for
								// the callback.
								DOVirtual.DelayedCall (m_delaytime + m_effcnt * 2.0f + m_effcnt2 * 1.5f, () => {
									wsym.WildMultiPlay (type, null);
									SoundManager.PlayFX ("wton");
									// Type 2 and 3 effects add "wton2" when drawWithChance(50)
									// succeeds.
									if(type > 1 && RandomUtil.drawWithChance(50))
									{
										SoundManager.PlayFX ("wton2");
									}
								}, true);
								if (type > 1) {
									m_effcnt++;
								}
								else {
									m_effcnt2++;
								}
							}
						}
					}
				}

			}
		}

        /// <summary>
        /// Linear search of the current spin's m_WildMultiplier for the cell, where the first match
        /// wins. Returns -1 when the spin is not a SingleSpinResultInfo_GoldenBuffalo, the list is
        /// null or no entry matches.
        /// </summary>
        private int Get_MultiWild(int c, int r)
        {
			var spin = m_model.spinResultMan.getCurrentSpin ();
            SingleSpinResultInfo_GoldenBuffalo m_spin = spin as SingleSpinResultInfo_GoldenBuffalo;
            if (m_spin == null || m_spin.m_WildMultiplier == null)
                return -1;
            for (int i = 0; i < m_spin.m_WildMultiplier.Count; i++)
            {
                if (m_spin.m_WildMultiplier[i].nCol == c && m_spin.m_WildMultiplier[i].nRow == r)
                { 
                    return m_spin.m_WildMultiplier[i].nWildMultiplier;
                }
            }
            return -1;
        }

    }

}
