/*
 * After a spin, checks whether the next queued result is a respin. If it is, the scatter symbols
 * are frozen as sticky copies and their columns are locked on the backdrop; after timed effects,
 * NEXT_SPIN_IS_RESPIN is raised. Otherwise the action finishes at once.
 * ClearResultAction_PiggyBlast later keeps or removes the stickies and locks set here.
 */
using DG.Tweening;

using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class CheckNextRespinAction_PiggyBlast : CheckNextRespinAction
	{	
		Symbol[] stickysym;
		SlotModel_PiggyBlast m_model;
		SlotUI_PiggyBlast m_ui;
	
		
		public CheckNextRespinAction_PiggyBlast() : base()
		{		
				
		}

		protected override void onEnter()
		{
			m_model = dataBox.getData<SlotModel_PiggyBlast>();
			m_ui = dataBox.getData<SlotUI_PiggyBlast>();
			StickySymbolLayer stickyLayer = m_ui.stopMachine.stickySymbolLayer;
			SingleSpinResultInfo nextInfo = m_model.spinResultMan.getNextSpin();

			if(nextInfo!=null)
			{
				if(nextInfo.nRespinCount > 0)
				{
					// Symbol animations and the hit display are stopped before the scatters are
					// turned into sticky copies.
					m_ui.machine.stopAllSymbolAni();
					m_ui.stopHitResult();
						
					if(!MachineStatus.bFreeSpinMode)
					{
						stickyLayer.makeSymbolsSticky(new int[]{SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3});	

						SlotCells cells = m_ui.machine.getAllCells(new int[]{SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3});
						for(int i = 0; i < cells.Count; i++)
						{
							int nCol = cells[i].c;
							int nRow = cells[i].r;

							m_ui.slotback_chg.Set_respinlock(nCol);
							// This plays once per scatter cell, so three scatters on screen give
							// the hold sound three times.
							SlotFramework.SoundManager.PlayFX("s3hold");
						}

					}
					else
					{
						stickyLayer.makeSymbolsSticky(new int[]{SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3});	

						SlotCells cells = m_ui.machine.getAllCells(new int[]{SymbolDefine.SCATTER1, SymbolDefine.SCATTER2, SymbolDefine.SCATTER3});
						for(int i = 0; i < cells.Count; i++)
						{
							int nCol = cells[i].c;
							int nRow = cells[i].r;

							m_ui.slotback_chg.Set_respinlock(nCol);
						}

						// Free-spin entry placed sticky symbols on columns 2, 4 and 6, so in free
						// spins those columns stay locked even when no scatter lands there.
						m_ui.slotback_chg.Set_respinlock(2);
						m_ui.slotback_chg.Set_respinlock(4);
						m_ui.slotback_chg.Set_respinlock(6);
						SlotFramework.SoundManager.PlayFX("s3hold");
					}

					// finish is not called on this path. One second after entry the respin effect
					// and sound start and the event is raised. The effect is switched off 2.1
					// seconds later, 3.1 seconds after entry.
					DOVirtual.DelayedCall(1.0f, delegate 
					{
						m_ui.slotback_chg.Set_respinEffect(true);
						SlotFramework.SoundManager.PlayFX("respin");

						triggerEvent(SlotEvent.NEXT_SPIN_IS_RESPIN);

						DOVirtual.DelayedCall(2.1f , delegate
						{
							m_ui.slotback_chg.Set_respinEffect(false);
						});
					});
				}
				else
				{
					finish();
				}

			}
			else
			{
				finish();
			}
		}
	}
}
