/*
 * Puts the special symbols on the machine back to idle in one action step. W1 wilds, G1, P1 and
 * the PIC2 to PIC5 pictures each get their stop-all-animation call, and the action then finishes
 * synchronously. Each helper asks the machine for the cells holding its symbol ids and acts only
 * when the symbol object there is the matching GoldenBuffalo class. A cell holding another type is
 * left alone, and an empty lookup does nothing.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class ResetCustomSymbolAction_GoldenBuffalo : JMAction
	{
		protected SlotModel m_model;
		protected SlotMachine m_machine;

		protected override void onEnter()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			m_model = dataBox.getData<SlotModel>();
			// m_machine must be set before the helpers run, since each one reads it.
			m_machine = slotUI.machine;

			Check_ResetW1();
			Check_ResetG1();
			Check_ResetP1();
			Check_ResetPic();

			finish();
		}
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
		/// One lookup covers four picture ids, all handled through Symbol_Pic_GoldenBuffalo. PIC1
		/// is handled separately by Check_ResetP1, with a different class and a different stop
		/// call.
		/// </summary>
		private void Check_ResetPic()
		{
			SlotCells cells = m_machine.getAllCells(new int[]{SymbolDefine.PIC2,
				SymbolDefine.PIC3,
				SymbolDefine.PIC4,
				SymbolDefine.PIC5});

			for (int i = 0; i < cells.Count; ++i)
			{
				int c = cells[i].c;
				int r = cells[i].r;
				Symbol symbol = m_machine.getSymbol(c,r);
				
				if(symbol is Symbol_Pic_GoldenBuffalo)
				{
					Symbol_Pic_GoldenBuffalo tmpPic = symbol as Symbol_Pic_GoldenBuffalo;
					if(tmpPic != null)
					{
						tmpPic.WildStopAllPlay();
					}
				}
			}
		}
	}
}
