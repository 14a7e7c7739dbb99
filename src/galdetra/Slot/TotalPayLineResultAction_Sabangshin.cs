/*
 * After the base pay line result, looks on normal spins for a block of fully covered columns
 * starting at column 0 and plays the matching super-size symbol animation.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class TotalPayLineResultAction_Sabangshin : TotalPayLineResultAction
	{ 
		private int[] superSizeSymbol = { SymbolDefine.PIC1, SymbolDefine.PIC2, SymbolDefine.PIC3, SymbolDefine.PIC4, SymbolDefine.WILD1};

		public TotalPayLineResultAction_Sabangshin( float fDuration ) : base (fDuration)
		{
            
		}
		protected override void onEnter()
		{
			base.onEnter();
			playSuperSize();
		}
		protected void playSuperSize()
		{
			SingleSpinResultInfo spinResult = m_model.spinResultMan.getCurrentSpin();	//spin 결과
			// Symbols are tried in the order PIC1, PIC2, PIC3, PIC4, WILD1, and widths from 5 down
			// to 3. The first match plays and ends the search, so for a given symbol a wider block
			// wins over a narrower one.
			if (spinResult.eSpinMode == SpinMode.Normal)
			{
				ReelsData reelsData = m_model.reelsData;
				int nVisibleSymbolCount = 3;
				for (int i = 0; i < superSizeSymbol.Length; i++)
				{
					int symbol_id = superSizeSymbol[i];
					for (int size = 5; size >= 3; size--)
					{
						int nStartCol = 0;
						int nEndCol = size - 1;
						if (nEndCol >= 5) continue;
						// A block of size columns holds 3 × size cells, so size 4 needs all 12
						// cells in columns 0 to 3.
						int nShownCount = nVisibleSymbolCount * size;
						if (symbol_id == SymbolDefine.WILD1)
						{
							// WILD1 needs every cell in the block to be wild.
							if (nShownCount == reelsData.getSymbolShownCountRange(nStartCol, nEndCol, symbol_id, spinResult.reelStopPos, nVisibleSymbolCount))
							{
								SlotUI_Sabangshin slot_uiUI_Sabangshin = dataBox.getData<SlotUI_Sabangshin>();
								slot_uiUI_Sabangshin.superSizeSymbol.playSuperSymbol(symbol_id, size, nStartCol);
								return;
							}
						}
						else
						{
							// Other symbols may mix with wilds, but at least one column in the
							// block must show the symbol in all three rows. For example, if
							// columns 0 to 2 are all PIC3 or wild and column 1 is entirely PIC3,
							// PIC3 plays at size 3.
							if (nShownCount == reelsData.getSymbolShownCountRange(nStartCol, nEndCol, symbol_id, spinResult.reelStopPos, nVisibleSymbolCount)
								+ reelsData.getSymbolShownCountRange(nStartCol, nEndCol, SymbolDefine.WILD1, spinResult.reelStopPos, nVisibleSymbolCount))
							{
								bool b = false;
								for (int j = nStartCol; j <= nEndCol; ++j)
								{
									if (reelsData.getSymbolShownCount(j, symbol_id, spinResult.reelStopPos, nVisibleSymbolCount) == nVisibleSymbolCount)
									{
										b = true;
										break;
									}
								}
								if (b)
								{
									SlotUI_Sabangshin slot_uiUI_Sabangshin = dataBox.getData<SlotUI_Sabangshin>();
									slot_uiUI_Sabangshin.superSizeSymbol.playSuperSymbol(symbol_id, size, nStartCol);
									return;
								}
							}
						}

					}
				}
			}
		}
	}
}
