/*
 * Stops every P1 symbol animation on the machine and finishes at once, as one step in an action
 * sequence. Only PIC1 cells whose symbol object is a Symbol_P1_GoldenBuffalo are touched; cells
 * holding other object types are skipped, and an empty lookup does nothing.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class P1ResetCustomSymbolAction_GoldenBuffalo : JMAction
	{
		protected SlotModel m_model;
		protected SlotMachine m_machine;

		protected override void onEnter()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			m_model = dataBox.getData<SlotModel>();
			m_machine = slotUI.machine;


			Reset_P1();

			finish();
		}

		private void Reset_P1()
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
	}
}
