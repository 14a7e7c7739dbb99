/*
 * Starts a spin for this slot and prepares the strips it stops on. In the bonus game, when enough
 * sticky symbols are held and the spin is neither forced nor fast, onEnter puts an expectation
 * marker on reels with an open cell. It then passes the recorded reel to setOnlyReelSpin around
 * spin(). getReelDataForSpin tags the visible cells by row and removes BONUS1 and SCATTER1 from
 * reels whose sticky count reaches a set number. onEachReelSpinEnd clears the markers as reels
 * stop.
 */
using UnityEngine;
using DG.Tweening;

using SlotFramework;
using galdetra;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinAction_VegasCatch : SpinAction
	{
	    public SpinAction_VegasCatch(bool bForceStop) :
	        base(bForceStop)
	    {
	    }
	    
	    protected override void onEnter()
	    {
	        m_slotUI = dataBox.getData<SlotUI>();
	        m_slotModel = dataBox.getData<SlotModel>();
	        m_machine = m_slotUI.stopMachine;
	
	        m_singleSpinResult = m_slotModel.spinResultMan.getCurrentSpin();
	        m_bFastMode = m_slotUI.bottomUI.isFasMode();
	
	        Machine_VegasCatch machine = m_machine as Machine_VegasCatch;
	
	        bool bOnlySpinForReel = false;
	        int nExpectReelIndex = -1;
	
	        SlotModel_VegasCatch writeModel = dataBox.getData<SlotModel_VegasCatch>();
	        SlotUI_VegasCatch writeUI = dataBox.getData<SlotUI_VegasCatch>();
	        if (writeModel.isBonusGameMode())
	        {
	            // Sticky symbols already on the board decide whether a marker is shown: at least 6
	            // in free spins, at least 14 otherwise.
	            int InsertStickyCount = m_slotUI.stopMachine.stickySymbolLayer.countAllStickySymobls();
	
	            if (!m_bForceStop && !m_bFastMode)
	            {
	                if (MachineStatus.bFreeSpinMode) 
	                {
	                    // In free spins only reels 0 and 4 are checked. On each one, the first row
	                    // without a sticky symbol gets the marker. The break leaves only the row
	                    // loop, so if both reels have an open cell both are marked and
	                    // nExpectReelIndex ends as 4.
	                    if (InsertStickyCount >= 6)
	                    {
	                        for (int i = 0; i < m_slotModel.slotColCount; i++)
	                        {
	                            if (i == 0 || i == 4)
	                            {
	                                for (int j = 0; j < m_slotModel.slotRowCount; j++)
	                                {
	                                    if (!m_slotUI.stopMachine.stickySymbolLayer.existStickySymbol(i, j))
	                                    {
	                                        writeUI.slotbackChange.Set_BoomCatchExpect(m_slotUI.machine.getSymbolRectInCanvas(i, j), i);
	                                        m_machine.addExpectationReelCount(i);
	                                        bOnlySpinForReel = true;
	                                        nExpectReelIndex = i;
	                                        break;
	                                    }
	                                }
	                            }
	                        }
	                    }
	                } 
	                else
	                {
	                    // Every reel is scanned the same way here, so each reel with an open cell
	                    // is marked and nExpectReelIndex holds the last one found.
	                    if (InsertStickyCount >= 14)
	                    {
	                        for (int i = 0; i < m_slotModel.slotColCount; i++)
	                        {
	                            for (int j = 0; j < m_slotModel.slotRowCount; j++)
	                            {
	                                if (!m_slotUI.stopMachine.stickySymbolLayer.existStickySymbol(i, j))
	                                {
	                                    writeUI.slotbackChange.Set_BoomCatchExpect(m_slotUI.machine.getSymbolRectInCanvas(i, j), i);
	                                    m_machine.addExpectationReelCount(i);
	                                    bOnlySpinForReel = true;
	                                    nExpectReelIndex = i;
	                                    break;
	                                }
	                            }
	                        }
	                    }
	                }
	            }
	        }
	
	        if (bOnlySpinForReel)
	        {
	            machine.setOnlyReelSpin(nExpectReelIndex);
	        }
	
	        spin();
	        // The single-reel setting is reset to -1 right after spin(), so the next spin starts
	        // without it.
	        machine.setOnlyReelSpin(-1);
	    }
	
	
	    /// <summary>
	    /// Works on a clone so the model's strips keep their symbols. On each reel, the three cells
	    /// from the stop position get llParam4 set to 1, 2 and 3 from the top; for example, stop
	    /// position 10 tags indices 10, 11 and 12. Assumes stop position plus 2 lies inside the
	    /// strip, since no wrap is applied.
	    /// </summary>
	    protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
	    {
	        ReelsData realReelsData = reelsData.clone();
	
	        for (int i = 0; i < reelsData.Count; i++)
	        {
	            ReelData reelData = realReelsData[i];
	            int visibleStopPos = stopPos[i];
	
	            int nIdx = 1;
	            for (int j = visibleStopPos; j < visibleStopPos + 3; j++)
	            {
	                reelData[j].llParam4 = nIdx;
	                nIdx++;
	            }
	
	            // In free spins, reel 1 counts as full at one sticky symbol and reels 0 and 4 at
	            // three; other reels are left as they are. On a full reel every BONUS1 and
	            // SCATTER1 is replaced with NUM_10, so neither can land there.
	            if (MachineStatus.bFreeSpinMode)
	            {
	                // Freespin
	                if (i == 1)
	                {
	                    if (m_slotUI.stopMachine.stickySymbolLayer.countStickySymobls(i) == 1)
	                    {
	                        reelData.replaceAll(SymbolDefine.BONUS1, SymbolDefine.NUM_10);
	                        reelData.replaceAll(SymbolDefine.SCATTER1, SymbolDefine.NUM_10);
	                    }
	                }
	                else if (i == 0 || i == 4)
	                {
	                    if (m_slotUI.stopMachine.stickySymbolLayer.countStickySymobls(i) == 3)
	                    {
	                        reelData.replaceAll(SymbolDefine.BONUS1, SymbolDefine.NUM_10);
	                        reelData.replaceAll(SymbolDefine.SCATTER1, SymbolDefine.NUM_10);
	                    }
	
	                }
	            }
	            else
	            {
	                // Normal
	                if (m_slotUI.stopMachine.stickySymbolLayer.countStickySymobls(i) == 3)
	                {
	                    reelData.replaceAll(SymbolDefine.BONUS1, SymbolDefine.NUM_10);
	                    reelData.replaceAll(SymbolDefine.SCATTER1, SymbolDefine.NUM_10);
	                }
	            }
	        }
	
	        return realReelsData;
	    }
	
	    /// <summary>
	    /// Base handling runs first. When the last reel stops, every expectation marker is cleared
	    /// and the spin end is signalled. The stopping reel's own marker is cleared on every call.
	    /// </summary>
	    protected override void onEachReelSpinEnd(int nReelIndex, bool bForceStop, bool bAllStopped)
	    {
	        base.onEachReelSpinEnd(nReelIndex, bForceStop, bAllStopped);
	
	        SlotUI_VegasCatch writeUI = dataBox.getData<SlotUI_VegasCatch>();
	
	        if (bAllStopped)
	        {
	            writeUI.slotbackChange.BoomCatchExpect_Clear();
	            writeUI.slotbackChange.SetSpin_End();
	        }
	        writeUI.slotbackChange.BoomCatchExpect_Clear(nReelIndex);
	
	    }    
	}
}
