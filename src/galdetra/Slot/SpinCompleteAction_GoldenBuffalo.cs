/*
 * After a spin stops in free spin mode, plays the collection animation on each gold symbol in
 * turn. As each animation finishes, it adds one to the model's gold counter, updates the
 * background controller and records the cell with its reel stop position. The action finishes when
 * the last animation calls back, or at once outside free spin mode.
 */
using UnityEngine;
using DG.Tweening;

using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SpinCompleteAction_GoldenBuffalo :SpinCompleteAction
    {
		private float m_delaytime = 0.0f;
		private int m_effcnt = 0;
		private int m_chk_cnt = 0;
		
		public SpinCompleteAction_GoldenBuffalo()
		{
			
		}
		protected override void onEnter ()
		{
			OnSpinComplete ();
		}
		protected override void OnSpinComplete ()
		{
			base.OnSpinComplete ();
			SlotModel_GoldenBuffalo m_model = dataBox.getData<SlotModel_GoldenBuffalo>();
			SlotUI_GoldenBuffalo m_ui = dataBox.getData<SlotUI_GoldenBuffalo>();
			
			SlotCells allGoldSlotCells = m_ui.machine.getAllCells(new int[]{SymbolDefine_GoldenBuffalo.SYMBOL_G1});
			if(m_model.currentSpinMode == SpinMode.Freespin) {
				// With no gold symbols the action finishes here; the loops below then find nothing
				// to schedule.
				if(allGoldSlotCells.Count == 0) {
					finish ();
				}
				
				// Counted down in each animation callback; every counted cell must hold a
				// Symbol_G1_GoldenBuffalo whose GoldenPlay calls back, or finish is never reached.
				m_chk_cnt = allGoldSlotCells.Count;
				
				m_effcnt = 0;
				m_delaytime = 0f;
				for (int c = 0; c < m_model.slotColCount; c++) {
					for (int r = 0; r < m_model.slotRowCount; r++) {
						for (int k = 0; k < allGoldSlotCells.Count; k++) {
							int col = allGoldSlotCells [k].c;
							int row = allGoldSlotCells [k].r;
							
							if (c == col && r == row) {
								Symbol symbol = m_ui.machine.getSymbol (col, row);
								if (symbol != null) {
									Symbol_G1_GoldenBuffalo gsym = symbol as Symbol_G1_GoldenBuffalo;
									if (gsym != null) {
										// Animations start 0.8 seconds apart in column-then-row
										// order: three gold symbols start at 0, 0.8 and 1.6
										// seconds.
										DOVirtual.DelayedCall (m_delaytime + m_effcnt * 0.8f, () => {
											gsym.GoldenPlay (() => {
												m_model.Set_Number (1);
												// When Set_GoldenBuffalo_Count returns true, the
												// controller's maximum is reset to the span of the
												// stage just reached.
												if (m_ui.slotback_controller.Set_GoldenBuffalo_Count (1)) {
													m_ui.slotback_controller.Set_MaxNumber (m_model.Get_ChangeNumber (m_model.GetGoldBuffaloState));
												}
												m_ui.slotback_controller.Set_Pic ((int)m_model.GetGoldBuffaloState);
												
												{ 
													var spin = m_model.spinResultMan.getCurrentSpin ();
													
													m_model.Set_G1reeldata(col,row,spin.reelStopPos[col]);
												}

												--m_chk_cnt;
												if(m_chk_cnt == 0) {
                                                    finish ();
                                                }
											});
											SoundManager.PlayFX ("gtob");
										}, true);
										++m_effcnt;
									}
								}
							}
						}
					}
				}
			} else {
				finish();
			}
		}
    }
}
