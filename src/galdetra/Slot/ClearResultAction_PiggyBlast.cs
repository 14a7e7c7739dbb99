/*
 * Clears the previous spin's result and decides what happens to the sticky symbols. If the next
 * queued result is a respin, every sticky and lock is kept. Otherwise the stickies are removed and
 * the backdrop's respin locks are reset. In free spins only the stickies outside columns 2, 4 and
 * 6 are removed, so the symbols placed on free-spin entry stay. Every path ends with clearResult
 * and then finish.
 */
using UnityEngine;

using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ClearResultAction_PiggyBlast : ClearResultAction
	{	
		SlotUI_PiggyBlast ui;
		SlotModel_PiggyBlast model;

		public ClearResultAction_PiggyBlast() : base()
		{
		}

		protected override void onEnter()
		{
			ui = dataBox.getData<SlotUI_PiggyBlast>();
			model = dataBox.getData<SlotModel_PiggyBlast>();
			StickySymbolLayer stickyLayer = ui.stopMachine.stickySymbolLayer;
			SingleSpinResultInfo nextInfo = model.spinResultMan.getNextSpin();

			if (nextInfo == null)
			{
				//next spin is not respin
				if(MachineStatus.bFreeSpinMode)
				{
					for(int i = 0; i < model.slotColCount; i++)
					{
						// This matches every column except 2, 4 and 6; with nine columns it
						// removes six stickies from row 0.
						if(i == 0 || i == 1 || i == 3 || i == 5 || i == 7 || i == 8)
						{
							stickyLayer.removeStickySymbol(i, 0);
						}
					}
					ui.slotback_chg.Init_respinlock();
				}
				else
				{
					stickyLayer.clear();
					ui.slotback_chg.Init_respinlock();
				}
				clearResult();
				finish();
		
				return;
			}
			else
			{
				// A respin keeps all stickies and locks, so the held symbols carry over to the
				// next spin.
				if(nextInfo.nRespinCount > 0)
				{
				
					clearResult();
					finish();
				
					return;
				}
				else
				{
					//next spin is not respin
					if(MachineStatus.bFreeSpinMode)
					{
						for(int i = 0; i < model.slotColCount; i++)
						{
							if(i == 0 || i == 1 || i == 3 || i == 5 || i == 7 || i == 8)
							{
								stickyLayer.removeStickySymbol(i, 0);
							}
						}
						ui.slotback_chg.Init_respinlock();
					}
					else
					{
						stickyLayer.clear();
						ui.slotback_chg.Init_respinlock();
					}
					clearResult();
					finish();
		
					return;
				}
			}
		}

	}		
}
