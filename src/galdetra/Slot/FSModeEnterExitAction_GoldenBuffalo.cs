/*
 * Handles entering and leaving GoldenBuffalo free-spin mode. Both paths fetch the game's UI, model
 * and machine from the data box, stop W1, G1 and P1 symbol animations, swap the slot background,
 * reset the model's counters, and switch MachineStatus.bFreeSpinMode and the bottom bar. Entering
 * also shows the line win on normal slots and backs up normal state while keeping the displayed
 * bottom win. Leaving restores normal state and fades back to the normal BGM. WildData, together
 * with the save and load helpers, keeps each wild cell's multiplier so the image can be put back
 * per cell.
 */
using System.Collections.Generic;
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	/// <summary>
	/// Column, row and multiplier type of one W1 symbol, as captured by SaveWildData.
	/// </summary>
	public class WildData
	{
		public int c;
		public int r;
		public int multi;
	}

	public class FSModeEnterExitAction_GoldenBuffalo : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_GoldenBuffalo(bool bEnterFSMode) : base(bEnterFSMode)
		{
			m_bEnterFSMode = bEnterFSMode;
		}

		SlotModel_GoldenBuffalo m_model;
		SlotUI_GoldenBuffalo m_ui;
		SlotMachine m_machine;

		protected override void onEnterFreespinMode()
		{
			// These game fields must be filled before the Check_Reset helpers run, since each of
			// them reads m_machine.
			m_ui = dataBox.getData<SlotUI_GoldenBuffalo>();
			m_model = dataBox.getData<SlotModel_GoldenBuffalo>();
			m_machine = m_ui.machine;

			Check_ResetW1();
			Check_ResetG1();
			Check_ResetP1();

			m_ui.slotback_controller.Set_NormalSlotBack(false);
			m_ui.slotback_controller.Set_FreeSpin_CollectBack(true);
			m_model.Init_Number();
			// Read right after Init_Number, so the maximum shown comes from the freshly reset
			// model.
			m_ui.slotback_controller.Set_MaxNumber(m_model.Get_ChangeNumber(SlotModel_GoldenBuffalo.GoldenBuffaloState.P2TONONE));
						

			MachineStatus.bFreeSpinMode = true;

			m_slotUI.bottomUI.setFSMode(true);

			if(m_slotUI.slotType == SlotType.Normal)
			{
				m_slotUI.incAniBottomWinMoney(m_slotModel.spinResultMan.getCurrentSpin().llLineHitWinMoney, 0.0f, null);
			}

			if(m_slotUI.bg != null)
			{
				m_slotUI.bg.setFreespinMode(true);
			}

			// The shown bottom win is read before backupNormalState and written back after it, so
			// the display keeps its value across the backup.
			long viewBalance = m_slotUI.getBottomWinMoney();
			backupNormalState();
			m_slotUI.setBottomWinMoney(viewBalance, true);

			finish();

		}
		protected override void onExitFreespinMode()
		{
			// Exit also uses the base SlotUI and SlotModel. All symbol animations are stopped
			// before restoreNormalState runs.
			m_ui = dataBox.getData<SlotUI_GoldenBuffalo>();
			m_model = dataBox.getData<SlotModel_GoldenBuffalo>();
			m_machine = m_ui.machine;

			Check_ResetW1();
			Check_ResetG1();
			Check_ResetP1();

			m_ui.slotback_controller.Set_NormalSlotBack(true);
			m_ui.slotback_controller.Set_FreeSpin_CollectBack(false);
			m_ui.slotback_controller.Init_GoldenBuffalo();

			m_model.Init_Number();
			
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotModel slotModel = dataBox.getData<SlotModel>();

			MachineStatus.bFreeSpinMode = false;

			slotUI.bottomUI.setFSMode(false);

			if(slotUI.bg != null)
			{
				slotUI.bg.setFreespinMode(false);
			}

			slotUI.machine.stopAllSymbolAni();

			restoreNormalState();
			
			// The BGM fades out over 1.0 s and the normal BGM starts 1.2 s later, after the fade
			// has ended. finish() runs right away without waiting for either.
			SoundManager.FadeOutBGM(1.0f);
			DOVirtual.DelayedCall(1.2f,()=>
			                      {
				SoundManager.PlayBGM(AssetDefine.BGM_NORMAL, true);
			},true);
			


			finish();
		}

		/// <summary>
		/// For every WILD1 cell, stops the animation only when the symbol object there is a
		/// Symbol_W1_GoldenBuffalo; other types are skipped and an empty lookup does nothing. The
		/// G1 and P1 helpers below follow the same pattern.
		/// </summary>
		private void Check_ResetW1()
		{
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine.WILD1});
			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_W1_GoldenBuffalo)
				{
					Symbol_W1_GoldenBuffalo tmpW1 = symbol as Symbol_W1_GoldenBuffalo;
					if(tmpW1 != null)
					{
						tmpW1.WildStopAllPlay();
					}
				}
			}
		}

		private void Check_ResetG1()
		{
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine_GoldenBuffalo.SYMBOL_G1});
			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_G1_GoldenBuffalo)
				{
					Symbol_G1_GoldenBuffalo tmpG1 = symbol as Symbol_G1_GoldenBuffalo;
					if(tmpG1 != null)
					{
						tmpG1.WildStopAllPlay();
					}
				}
			}
		}
		private void Check_ResetP1()
		{
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine.PIC1});
			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_P1_GoldenBuffalo)
				{
					Symbol_P1_GoldenBuffalo tmpP1 = symbol as Symbol_P1_GoldenBuffalo;
					if(tmpP1 != null)
					{
						tmpP1.P1StopAllPlay();
					}
				}
			}
		}

		/// <summary>
		/// Cleared and refilled by each SaveWildData call and read by LoadWildData.
		/// </summary>
		private List<WildData> w_list= new List<WildData>();
		private void SaveWildData()
		{
			w_list.Clear();
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine.WILD1});
			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_W1_GoldenBuffalo)
				{
					Symbol_W1_GoldenBuffalo tmpW1 = symbol as Symbol_W1_GoldenBuffalo;
					if(tmpW1 != null)
					{
						WildData d=new WildData();
						d.c=c;
						d.r=r;
						d.multi=tmpW1.m_multitype;

						w_list.Add(d);
					}
				}
			}
		}

		/// <summary>
		/// Matches current wild cells to saved entries by column and row. Multi 0 and 1 both show
		/// image 1, while 2 and 3 show their own image; any other value leaves the image as it is.
		/// For example, a saved entry {c=2, r=1, multi=0} with a wild now at (2,1) gives
		/// Setmultiimage(1).
		/// </summary>
		private void LoadWildData()
		{
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine.WILD1});
			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_W1_GoldenBuffalo)
				{
					Symbol_W1_GoldenBuffalo tmpW1 = symbol as Symbol_W1_GoldenBuffalo;
					if(tmpW1 != null)
					{
						for(int j=0; j < w_list.Count; ++j) 
						{
							if(c == w_list[j].c && r == w_list[j].r)
							{
								switch(w_list[j].multi)
								{
								case 0:
								case 1:
									tmpW1.Setmultiimage(1);
									break;
								case 2:
									tmpW1.Setmultiimage(2);
									break;
								case 3:
									tmpW1.Setmultiimage(3);
									break;
								}
							}
						}
					}
				}
			}
		}
	}
}
