/*
 * Decides after a spin whether the queued next result is a free-spin respin. That holds only in
 * free-spin mode, with a next spin whose nRespinCount is above zero. In that case the action stops
 * symbol animations and the hit display, makes the listed picture and scatter symbols sticky, and
 * lights their sticky effect. It then shows the respin effect and raises NEXT_SPIN_IS_RESPIN
 * instead of calling finish. Every other case finishes at once. The model and UI come from the
 * shared data box.
 */
using galdetra;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class CheckNextRespinAction_Slot100 : CheckNextRespinAction
    {
        private Symbol[] stickysym;

        private SlotModel_Slot100 m_model;
        private SlotUI_Slot100 m_ui;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_Slot100>();
            m_ui = dataBox.getData<SlotUI_Slot100>();

            StickySymbolLayer stickyLayer = m_ui.stopMachine.stickySymbolLayer;
            SingleSpinResultInfo nextSpinResult = m_model.spinResultMan.getNextSpin();

            // Outside free-spin mode no sticky handling happens at all.
            if (MachineStatus.bFreeSpinMode == true)
            {
                if (nextSpinResult != null)
                {
                    if (nextSpinResult.nRespinCount > 0)
                    {
                        m_ui.machine.stopAllSymbolAni();
                        m_ui.stopHitResult();
						
						// Eleven IDs are kept in place for the respin: eight pictures and three
						// scatters.
						Symbol[] sticky_sym = stickyLayer.makeSymbolsSticky(SymbolDefine.PIC1, SymbolDefine.PIC2, SymbolDefine.PIC3, SymbolDefine.PIC4,
						SymbolDefine.PIC5, SymbolDefine.PIC6, SymbolDefine.PIC7, SymbolDefine.PIC8,
						SymbolDefine.SCATTER2, SymbolDefine.SCATTER3, SymbolDefine.SCATTER4);
						
						// Only row 0 of each reel is checked. For a symbol already held in the
						// sticky layer, the effect object is switched off and then on again, so it
						// is re-activated.
						for (int x = 0; x < m_ui.machine.reelCount; x++)
						{
						   if(stickyLayer.existStickySymbol(x, 0))
						   {
							    Symbol sy = stickyLayer.getStickySymbol(x,0);
								
								if(sy!=null)
								{
	                               Symbol_Slot100 sym_type = sy.GetComponent<Symbol_Slot100>();
  	                               if (sym_type != null)
									{
								       sym_type.SetStickyEffect(false);
	                                   sym_type.SetStickyEffect(true);
	                                }
 						        }
							}
						}

                        // A sound plays once for each returned symbol that has a Symbol_Slot100
                        // component, so several new stickies play it several times.
                        for (int i = 0; i < sticky_sym.Length; i++)
                        {
                            Symbol_Slot100 sym_type = sticky_sym[i].GetComponent<Symbol_Slot100>();
  	                        if (sym_type != null)
                            {
                                sym_type.SetStickyEffect(true);
                                SoundManager.PlayFX("fix", false, false);
                            }
                        }
						
						// The delays are nested. The respin effect turns on 1 s after entry and
						// off 3.1 s later, 4.1 s in total, and only then is the respin event
						// raised.
						DOVirtual.DelayedCall(1.0f, ()=>{	
							m_ui.slotback_chg.Set_RespinEffect(true);
                            SoundManager.PlayFX("respin", false, false);
							
							DOVirtual.DelayedCall(3.1f, ()=>{	
							    m_ui.slotback_chg.Set_RespinEffect(false);
                                triggerEvent(SlotEvent.NEXT_SPIN_IS_RESPIN);
							    });
								});
                    }
                    else
                    {
                        finish();
                    }
                }
                else // 없을 경우 종료.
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
