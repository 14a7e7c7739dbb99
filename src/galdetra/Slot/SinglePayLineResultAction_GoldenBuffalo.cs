/*
 * A single pay-line result action whose onExit only calls the base. Reset_Wild stops the animation
 * on every WILD1 cell whose object is a Symbol_W1_GoldenBuffalo, following the pattern of the
 * other GoldenBuffalo reset helpers.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class SinglePayLineResultAction_GoldenBuffalo : SinglePayLineResultAction
	{
		public SinglePayLineResultAction_GoldenBuffalo(float fDuration): base(fDuration)
		{}

		protected override void onExit()
		{
			base.onExit();
		}

		private void Reset_Wild()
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
	}
}
