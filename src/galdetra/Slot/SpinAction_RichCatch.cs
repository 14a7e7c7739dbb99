/*
 * Starts a spin with this slot's reel handling. In bonus mode, on a spin that is neither forced
 * nor fast, 14 or more sticky symbols make the board highlight the first empty cell and mark that
 * reel for expectation. The spin is then limited to that reel. getReelDataForSpin numbers the
 * visible rows in llParam4 and takes BONUS1 and SCATTER1 off fully sticky reels. onEachReelSpinEnd
 * clears the highlights as reels stop.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinAction_RichCatch : SpinAction
	{
		public SpinAction_RichCatch(bool bForceStop)
			: base(bForceStop)
		{
		}

		protected override void onEnter()
		{
			m_slotUI = dataBox.getData<SlotUI>();
			m_slotModel = dataBox.getData<SlotModel>();
			m_machine = m_slotUI.stopMachine;

			m_singleSpinResult = m_slotModel.spinResultMan.getCurrentSpin();
			m_bFastMode = m_slotUI.bottomUI.isFasMode();

			Machine_RichCatch machine = m_machine as Machine_RichCatch;
			bool useboard = false;
			int reelidx = -1;

			SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();
			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();

			if (slotModel.isBonusGameMode())
			{
				StickySymbolLayer layer = m_machine.stickySymbolLayer;
                int symcount = layer.countAllStickySymobls();

                // On the 15-cell board, 14 sticky leaves one empty cell; at 15 none is empty and
                // useboard stays false. break leaves only the row loop, so with several empty
                // reels reelidx ends at the last one.
                if (!m_bForceStop && !m_bFastMode && symcount >= 14)
                {
                    for (int reelloop = 0; reelloop < m_slotModel.slotColCount; reelloop++)
					{
						for (int falls = 0;falls < m_slotModel.slotRowCount ;falls++)
						{
							if (!layer.existStickySymbol(reelloop, falls))
							{
								mui.slotbackChange.Set_BoomCatchExpect(m_machine.getSymbolRectInCanvas(reelloop, falls), reelloop);
								m_machine.addExpectationReelCount(reelloop);
								useboard = true;
								reelidx = reelloop;
								break;
							}
						}
					}
				}
			}

			if (useboard)
			{
				machine.setOnlyReelSpin(reelidx);
			}

			spin();

			// Set back to -1 right after spin() so the single-reel limit does not carry into later
			// spins.
			machine.setOnlyReelSpin(-1);
		}


		protected override ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos)
		{
			// Edits go to a clone, so the passed reels data is not changed.
			ReelsData spinReelsData = reelsData.clone();

			for (int j = 0; j < reelsData.Count; j++)
			{
				ReelData pData = spinReelsData[j];

				int nIndex = stopPos[j];
				int num = 1;

				// The three rows from the stop position get 1, 2 and 3 in llParam4, e.g. stop 10
				// marks rows 10, 11 and 12.
				for (int i = nIndex; i < nIndex + 3; i++)
				{
					pData[i].llParam4 = num;
					num++;
				}

				// On a reel whose 3 cells are all sticky, BONUS1 and SCATTER1 become NUM_10 in the
				// spin copy, so neither symbol lands there.
				if (m_slotUI.stopMachine.stickySymbolLayer.countStickySymobls(j) == 3)
				{
					pData.replaceAll(SlotFramework.SymbolDefine.BONUS1, SlotFramework.SymbolDefine.NUM_10);
					pData.replaceAll(SlotFramework.SymbolDefine.SCATTER1, SlotFramework.SymbolDefine.NUM_10);
				}
			}

			return spinReelsData;
		}

		protected override void onEachReelSpinEnd(int nReelIndex, bool bForceStop, bool bAllStopped)
		{
			base.onEachReelSpinEnd(nReelIndex, bForceStop, bAllStopped);

			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();

			if (bAllStopped)
			{
				mui.slotbackChange.BoomCatchExpect_Clear();
				mui.slotbackChange.SetSpin_End();
			}
			// Each reel's highlight is cleared as that reel stops; when all reels have stopped,
			// every highlight is cleared and spin end is signalled.
			mui.slotbackChange.BoomCatchExpect_Clear(nReelIndex);

		}
	}
}
