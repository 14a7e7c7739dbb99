/*
 * Filters a single winning line's cells before the base action plays their symbol effects. For
 * each WILD1 whose expand visual is active, cells on that wild's row are dropped, so symbols
 * covered by an expanded wild do not animate one by one.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	///  세부 라인 result 
	/// </summary>
	public class SinglePayLineResultAction_AliceInWonderLand : SinglePayLineResultAction
	{
		public SinglePayLineResultAction_AliceInWonderLand(float fDuration) : base(fDuration) {}
		
		protected override void playSymbolEffect(SlotCells cells)
		{
			SlotUI ui = dataBox.getData<SlotUI>();
			SlotCells w1cells = ui.machine.getAllCells(new int[] { SymbolDefine.WILD1 });
			int Reelindex = 0;
			int RowIndex = 0;
			if (w1cells.Count > 0)
			{
				SlotCells w1remove = new SlotCells();
				for (int mi=0; mi<w1cells.Count; ++mi) {
					Reelindex = w1cells[mi].c;
					RowIndex = w1cells[mi].r;
					Symbol sym = ui.machine.getMainSymbol(Reelindex, RowIndex);
					Symbol_W1_AliceInWonderLand symw1 = sym as Symbol_W1_AliceInWonderLand;
					if (symw1 != null && symw1.m_spinani.activeSelf)
					{
						for (int csc = 0; csc < cells.Count; ++csc)
						{
							if(cells[csc].r == RowIndex)
							{
								w1remove.Add(cells[csc],false);
							}
						}
					}

					if(w1remove.Count > 0)
					{
						for (int mmi= 0; mmi < w1remove.Count; ++mmi) 
						{
							// Removes from the caller's own cells object, so the caller still sees
							// the change after this method returns.
							cells.Remove(w1remove[mmi]);
						}
					}
				}
			}

			base.playSymbolEffect( cells );
		}
	}
}
