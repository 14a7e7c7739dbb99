/*
 * Besides the base clear, removes the lock popup and resets the model's info for the new round.
 */
namespace galdetra.Slot
{
	/// <summary>
	/// 이전 회차에 대한 Slot결과를 Clear해준다.
	/// </summary>
	public class ClearResultAction_RichCatch : ClearResultAction
	{

		public ClearResultAction_RichCatch()
		{
		}

        protected override void clearResult()
		{
			base.clearResult();
			
			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();
			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();

			mui.slotbackChange.Clear_LockPopup();
			model.ClearInfo ();

			// Outside bonus mode the sticky symbols are removed; inside it they stay for the next
			// spin, and all symbols are dimmed.
			if (!model.enterBonsuGameMode())
			{
				
				mui.machine.clearAllStickySymbols();
			}
			else
			{
				mui.machine.makeAllSymbolsDimmed();

				int symbolcount = mui.stopMachine.stickySymbolLayer.countAllStickySymobls();
				// 13 or more sticky symbols switch to the last-bonus music; 14 or more also play
				// the "last" sound 0.1 s later.
				if (symbolcount >= 13)
				{
					SlotFramework.SoundManager.PlayBGM("bgm_lastbonus", true);
				}
				if (symbolcount >= 14)
				{
					DG.Tweening.DOVirtual.DelayedCall(0.1f, delegate ()
					{
						SlotFramework.SoundManager.PlayFX("last", false, false);
					}, true);
				}

			}

		}
	}
}
