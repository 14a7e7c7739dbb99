/*
 * Keeps the gold buffalo counter for free spins and turns it into a stage that decides which
 * pictures become PIC1. Set_Number adds to the counter and re-derives the stage from fixed
 * thresholds. getReelsData reads the stage to rewrite free spin reel strips, and Get_ChangeNumber
 * gives the span of a stage. A list of G1_Data entries records where gold symbols landed with
 * their reel stop positions. Init_Number and Init_G1Reeldata reset the two kinds of state
 * separately.
 */
using System.Collections.Generic;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// One recorded gold symbol: its column, row and the stop position of its reel in that spin.
    /// </summary>
    public class G1_Data
    {
        public int c;
        public int r;
        public int stoppos;
    }

    public class SlotModel_GoldenBuffalo : SlotModel
	{
		/// <summary>
		/// Values run 0 to 4 and are used as numbers elsewhere: as the pass count in TransToP1 and
		/// as the picture index given to the background controller.
		/// </summary>
		public enum GoldenBuffaloState
		{
			P2TONONE = 0,
			P2TOP1,
			P3TOP1,
			P4TOP1,
			P5TOP1,
		}
		
		/// <summary>
		/// Counter thresholds for entering each stage: 4, 7, 13 and 15 gold symbols.
		/// </summary>
		private const int P2TOP1MAX = 4;
		private const int P3TOP1MAX = 7;
		private const int P4TOP1MAX = 13;
		private const int P5TOP1MAX = 15;

		private int m_goldenbuffalo_num = 0;
		
		private GoldenBuffaloState m_goldenbuffalo_state;
		
		private List<G1_Data> m_g1list = new List<G1_Data>();
		public GoldenBuffaloState GetGoldBuffaloState {  
			get { 
				return m_goldenbuffalo_state; 
			} 
		}
		public int GetGoldBuffaloNumber {  
			get { 
				return m_goldenbuffalo_num; 
			} 
		}
		
		public List<G1_Data> Get_g1list {
			get {
				return m_g1list;
			}
		}
		
		public override SpinResultMan createResultMan()
		{
			return new SpinResultMan_GoldenBuffalo();
		}
		
		public SpinResultMan_GoldenBuffalo spinResultMan
		{
			get
			{
				return (SpinResultMan_GoldenBuffalo)m_spinResultMan;
			}
		}
		
		/// <summary>
		/// For free spins each stage edits its own clone() of lstFreeSpinReels, replacing the
		/// converted pictures with PIC1 on every column; P5TOP1 also replaces SYMBOL_G1. Unknown
		/// stages return the stored strips unedited.
		/// </summary>
		public override ReelsData getReelsData(SpinMode eSpinMode)
		{
			if (eSpinMode == SpinMode.Freespin)
			{
				ReelsData lstFreespinReel1 = m_reelDataMan.lstFreeSpinReels.clone();
				ReelsData lstFreespinReel2 = m_reelDataMan.lstFreeSpinReels.clone();
				ReelsData lstFreespinReel3 = m_reelDataMan.lstFreeSpinReels.clone();
				ReelsData lstFreespinReel4 = m_reelDataMan.lstFreeSpinReels.clone();
				ReelsData lstFreespinReel5 = m_reelDataMan.lstFreeSpinReels.clone();

				switch (m_goldenbuffalo_state) {
					
				case GoldenBuffaloState.P2TONONE:
					return lstFreespinReel1;
				case GoldenBuffaloState.P2TOP1:
					for (int i = 0; i < slotColCount; i++) {
						lstFreespinReel2.replaceAll(i, SymbolDefine.PIC2, SymbolDefine.PIC1);
					}
					return lstFreespinReel2;
				case GoldenBuffaloState.P3TOP1:
					for (int i = 0; i < slotColCount; i++) {
						lstFreespinReel3.replaceAll(i, SymbolDefine.PIC2, SymbolDefine.PIC1);
						lstFreespinReel3.replaceAll(i, SymbolDefine.PIC3, SymbolDefine.PIC1);
					}
					return lstFreespinReel3;
				case GoldenBuffaloState.P4TOP1:
					for (int i = 0; i < slotColCount; i++) {
						lstFreespinReel4.replaceAll(i, SymbolDefine.PIC2, SymbolDefine.PIC1);
						lstFreespinReel4.replaceAll(i, SymbolDefine.PIC3, SymbolDefine.PIC1);
						lstFreespinReel4.replaceAll(i, SymbolDefine.PIC4, SymbolDefine.PIC1);
					}
					return lstFreespinReel4;
				case GoldenBuffaloState.P5TOP1:
					for (int i = 0; i < slotColCount; i++) {
						lstFreespinReel5.replaceAll(i, SymbolDefine.PIC2, SymbolDefine.PIC1);
						lstFreespinReel5.replaceAll(i, SymbolDefine.PIC3, SymbolDefine.PIC1);
						lstFreespinReel5.replaceAll(i, SymbolDefine.PIC4, SymbolDefine.PIC1);
						lstFreespinReel5.replaceAll(i, SymbolDefine.PIC5, SymbolDefine. PIC1);
						lstFreespinReel5.replaceAll(i, SymbolDefine_GoldenBuffalo.SYMBOL_G1, SymbolDefine.PIC1);
					}
					return lstFreespinReel5;
				default:
					break;
				}
				return m_reelDataMan.lstFreeSpinReels;
			}
			else if (eSpinMode == SpinMode.Jackpot)
			{
				return m_reelDataMan.lstJackpotModeReels;
			}
			
			return m_reelDataMan.lstReels;
		}
		public void Init_Number ()
		{
			m_goldenbuffalo_num = 0;
			m_goldenbuffalo_state = GoldenBuffaloState.P2TONONE;
		}
		/// <summary>
		/// Adds cnt to the running total and picks the stage from it. Example: 6 + 1 = 7 gives
		/// P3TOP1, 12 + 1 = 13 gives P4TOP1, and any total from 15 up stays P5TOP1.
		/// </summary>
		public void Set_Number(int cnt)
		{
			m_goldenbuffalo_num += cnt;
			
			if (m_goldenbuffalo_num < P2TOP1MAX) {
				m_goldenbuffalo_state = GoldenBuffaloState.P2TONONE;
			} else if ((m_goldenbuffalo_num >= P2TOP1MAX) && (m_goldenbuffalo_num < P3TOP1MAX)) {
				m_goldenbuffalo_state = GoldenBuffaloState.P2TOP1;
			} else if ((m_goldenbuffalo_num >= P3TOP1MAX) && (m_goldenbuffalo_num < P4TOP1MAX)) {
				m_goldenbuffalo_state = GoldenBuffaloState.P3TOP1;
			} else if ((m_goldenbuffalo_num >= P4TOP1MAX) && (m_goldenbuffalo_num < P5TOP1MAX)) {
				m_goldenbuffalo_state = GoldenBuffaloState.P4TOP1;
			} else if (m_goldenbuffalo_num >= P5TOP1MAX) {
				m_goldenbuffalo_state = GoldenBuffaloState.P5TOP1;
			}
		}
		
		/// <summary>
		/// Returns how many gold symbols a stage spans before the next: 4 for P2TONONE, 3 for
		/// P2TOP1, 6 for P3TOP1, 2 for P4TOP1 and 0 for the last stage.
		/// </summary>
		public int Get_ChangeNumber (GoldenBuffaloState state)
		{
			int cnt = 0;
			switch (state) {
				
			case GoldenBuffaloState.P2TONONE:
				cnt = P2TOP1MAX;
				break;
			case GoldenBuffaloState.P2TOP1:
				cnt = P3TOP1MAX - P2TOP1MAX;
				break;
			case GoldenBuffaloState.P3TOP1:
				cnt = P4TOP1MAX - P3TOP1MAX;
				break;
			case GoldenBuffaloState.P4TOP1:
				cnt = P5TOP1MAX - P4TOP1MAX;
				break;
			case GoldenBuffaloState.P5TOP1:
				cnt = 0;
				break;
			default:
				break;
			}
			
			return cnt;
		}
		
		public void Init_G1Reeldata()
		{
			m_g1list.Clear();
		}
		
		/// <summary>
		/// Appends without checking for an existing entry at the same cell, so a cell can be
		/// recorded more than once until Init_G1Reeldata clears the list.
		/// </summary>
		public void Set_G1reeldata(int c,int r,int stoppos)
		{
			G1_Data data = new G1_Data();
			
			data.c = c;
			data.r = r;
			data.stoppos = stoppos;
			
			m_g1list.Add (data);
		}
    }
}
