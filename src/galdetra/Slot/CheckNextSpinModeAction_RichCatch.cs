/*
 * Picks the mode of the next spin. Freespin takes priority; bonus mode follows when the model says
 * so or when 15 or more BONUS1 cells are on the machine. Otherwise no event is raised, and the
 * action just finishes.
 */
using DG.Tweening;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class CheckNextSpinModeAction_RichCatch : CheckNextSpinModeAction
	{
		public CheckNextSpinModeAction_RichCatch()
		{
		}
		protected override void onEnter()
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();

			SlotFramework.SlotCells cells = slotUI.machine.getAllCells(new int[] { SlotFramework.SymbolDefine.BONUS1 });

			if (slotModel.isFreespinMode())
			{
				triggerEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN);
			}
			else if (slotModel.enterBonsuGameMode() || cells.Count >= 15 )
			{
				triggerEvent(SlotEvent.ENTER_BONUSGAME_MODE);
			}
			finish();
		}
	}
}
