/*
 * When a spin ends, pairs each WILD1 with the rightmost WILD2 on its row and plays an expansion
 * from the wild toward it, dimming that row one second later. The action finishes at once when
 * there is no WILD1 or no pair; otherwise it finishes from the expansion callback 2.5 s later.
 */
using UnityEngine;
using DG.Tweening;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	/// <summary>
	/// spin 끝났을 때 wild1 심볼을 같은 줄의 가장 오른쪽 wild2 심볼까지 확장시키는 액션
	/// </summary>
	public class SpinCompleteAction_AliceInWonderLand : SpinCompleteAction
	{	
		protected override void onEnter()
		{
			// Goes straight to OnSpinComplete and skips the base onEnter.
			OnSpinComplete();
		}

		protected override void OnSpinComplete()
		{
			base.OnSpinComplete();
			SlotUI ui = dataBox.getData<SlotUI>();
			
			SlotCells corecells = ui.machine.getAllCells(new int[] { SymbolDefine.WILD1 });
			
			Symbol from;
			Symbol to;
			bool binvoke = false;
			if( corecells.Count > 0)
			{
				for (int mi=0; mi< corecells.Count; ++mi)
				{
					int Reelindex = corecells[mi].c;
					int row = corecells[mi].r;

					SlotCells corecells1 = ui.machine.getAllCells(new int[] { SymbolDefine.WILD2 });
					if(corecells1.Count == 0)
					{
						continue;
					}

					// Example: WILD2 at columns 2 and 4 on the wild's row selects column 4.
					SlotCell rightmostCell = null;
					for (int msi=0; msi<corecells1.Count; ++msi)
					{
						if(corecells1[msi].r == row)
						{
							if( rightmostCell == null ) {
								rightmostCell = corecells1[msi];
							}
							else if( rightmostCell.c < corecells1[msi].c ) {
								rightmostCell = corecells1[msi];
							}

						}
					}

					if(rightmostCell == null)
					{
						continue;
					}

					from = ui.machine.getMainSymbol( Reelindex, row );
					to = ui.machine.getMainSymbol( rightmostCell.c, rightmostCell.r );
					
					int type = 0;
					// Column 2, 3 or 4 gives expansion type 1, 2 or 3; any other column leaves 0,
					// for which ExpandPlay plays no clip.
					switch (rightmostCell.c)
					{
					case 2:
						type = 1;
						break;
					case 3:
						type = 2;
						break;
					case 4:
						type = 3;
						break;
					}

					to.Play("hit", 1, false, null);
					
					Symbol_W1_AliceInWonderLand w1 = from as Symbol_W1_AliceInWonderLand;
					if (w1 != null)
					{
						w1.ExpandPlay(type, 2.5f, delegate { Complete(); });
						DOVirtual.DelayedCall( 1f, ()=> {
							SetAllDim(row);
						});
					}
					binvoke = true;
				}

				if(!binvoke)
				{
					finish();
				}
				
			}
			else
			{
				finish();
			}
		}

		void Complete()
		{
			finish();
			
		}
		

		void SetAllDim(int row)
		{
			SlotUI ui = dataBox.getData<SlotUI>();
				// Dims one symbol per reel on the given row.
				for (int i = 0; i < ui.machine.reelCount; ++i)
				{
					Symbol sym = ui.machine.getMainSymbol(i, row);
					sym.StateDim();
				}
		}
	}
}
