/*
 * Highlights the cells of the current spin's first special symbol, holds that highlight for a set
 * time, then finishes the action. While looking for hits, getPlayScreenHitSymbols also sets
 * SlotModel_VegasCatch.m_isbounsgame when three or more SCATTER1 symbols are reported.
 */
using System.Collections.Generic;
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class ScreenHitResultAction_VegasCatch : ScreenHitResultAction
	{
	    public ScreenHitResultAction_VegasCatch()
	        : base()
	    {
	        // Default hold of 2 before finish is called.
	        m_fDuration = 2f;
	    }
	
	    public ScreenHitResultAction_VegasCatch(float fDuration) :
	        base()
	    {
	        m_fDuration = fDuration;
	    }
	    
	    protected override void onEnter()
	    {
	        m_model = dataBox.getData<SlotModel>();
	        m_slotUI = dataBox.getData<SlotUI>();
	        m_machine = m_slotUI.machine;
	
	        ClearSymbolAndLine();
	        SlotCells hitSymbolCells = getPlayScreenHitSymbols();
	
	        // With no hit cells the action finishes at once, with no dimming and no effects.
	        if (hitSymbolCells != null)
	        {
	            if (m_slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim ||
	                m_slotUI.ePaylineShowType == PaylineShowType.BlockWithDim)
	            {
	                m_machine.makeAllSymbolsDimmed();
	            }
	            playSymbolEffect(hitSymbolCells);
	            playEffect();
	            // finish is deferred by m_fDuration through a DOTween delayed call, so the action
	            // ends only after the effects have had that time.
	            DOVirtual.DelayedCall(m_fDuration, () => { finish(); });
	        }
	        else
	        {
	            finish();
	        }
	    }
	    
	    protected override SlotCells getPlayScreenHitSymbols()
	    {
	        SingleSpinResultInfo resultInfo = m_model.spinResultMan.getCurrentSpin();
	        SlotModel_VegasCatch writeModel = dataBox.getData<SlotModel_VegasCatch>();
	        
	        if (resultInfo == null)
	        {
	            return null;
	        }
	
	        List<_SpecialSymbolInfo> specialSymbolInfos = resultInfo.payLineResult.lstSpecialSymbolInfo;
	
	        if (specialSymbolInfos != null && specialSymbolInfos.Count > 0)
	        {
	            for (int i = 0; i < specialSymbolInfos.Count; i++)
	            {
	                if (specialSymbolInfos[i].nCount >= 3 && specialSymbolInfos[i].nSymbolId == SymbolDefine.SCATTER1)
	                {
	                    writeModel.m_isbounsgame = true;
	                }
	            }
	            // Only the first entry's symbol id picks the highlighted cells, even when the list
	            // holds several special symbols.
	            return m_machine.getAllCells(new int[] {specialSymbolInfos[0].nSymbolId});
	        }
	        else
	        {
	            return null;
	        }
	    }	    
	}
}
