/*
 * Supplies the reel strips for a GoldenBuffalo spin. In free spins, unless the model is in state
 * P5TOP1, it clones the strips and turns the gold positions tracked in the model's G1 list into
 * PIC1. Those positions are removed from the spin's gold-cell data, and G1 is then written into
 * every remaining gold position. In all other cases the original strips are returned.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinAction_GoldenBuffalo : SpinAction
	{
		SlotModel_GoldenBuffalo m_model;
		SingleSpinResultInfo lastSpinResult;
		SingleSpinResultInfo_GoldenBuffalo lastSpinResult_GoldenBuffalo;

		public SpinAction_GoldenBuffalo(bool bForceStop): base(bForceStop)
		{}

		protected override ReelsData getReelDataForSpin( ReelsData reelsData, ReelStopPos stopPos )
		{
			m_model = dataBox.getData<SlotModel_GoldenBuffalo>();
			{
				lastSpinResult= m_model.spinResultMan.getCurrentSpin();
				lastSpinResult_GoldenBuffalo = lastSpinResult as SingleSpinResultInfo_GoldenBuffalo;
				
				if(m_model != null && lastSpinResult.eSpinMode == SpinMode.Freespin && m_model.GetGoldBuffaloState != SlotModel_GoldenBuffalo.GoldenBuffaloState.P5TOP1)
				{
					ReelsData myReels = reelsData.clone();

                    Check_G1List(myReels);

                    // Index i is the column, and each pos entry is a strip index in that column
                    // that becomes G1. For example, m_AbsoluteGoldCellInfo[2].pos = {14} places G1
                    // at column 2, strip index 14.
                    for (int i = 0; i < lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo.Count; ++i)
                    {
                        for (int j = 0; j < lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo[i].pos.Count; ++j)
                        {
                            myReels.replace(i, (int)lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo[i].pos[j], SymbolDefine_GoldenBuffalo.SYMBOL_G1);
                        }
                    }

                    return myReels;
                }
            }           
            
            return reelsData;
        }
		/// <summary>
		/// A tracked G1 sits at strip index stoppos + r, for example stoppos 10 and r 2 give index
		/// 12. If that index is in the column's gold list, it becomes PIC1 and is removed from the
		/// list, so the G1 pass that follows skips it. The model's G1 data is reset on every call.
		/// </summary>
		private void Check_G1List(ReelsData newReels)
        {
            List<G1_Data> list = m_model.Get_g1list;
            if(list != null && list.Count > 0)
            {
                for(int i = 0; i < list.Count; i++)
                {
                    int c = list[i].c;
                    int r = list[i].r;
                    int pos = list[i].stoppos;
                    for(int j = 0; j < lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo[c].pos.Count; j++)
                    {
                        if(lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo[c].pos[j] == pos+r)
                        {
                            newReels.replace(c, pos+r, SymbolDefine.PIC1);
                            lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo[c].pos.Remove(lastSpinResult_GoldenBuffalo.m_AbsoluteGoldCellInfo[c].pos[j]);
                        }
                    }
                }               
            }
            m_model.Init_G1Reeldata();
        }
    }
}
