/*
 * Checks the model's free-spin state after a spin. If free-spin mode is active it raises
 * NEXT_SPIN_IS_FREESPIN. In both cases it then finishes at once, so any event is raised before
 * finish.
 */
using UnityEngine;

using DG.Tweening;

using galdetra.LanleRex;
using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	/// <summary>
	/// 프리스핀 
	/// </summary>
	public class CheckFreeSpinAction_Medusa : JMAction
	{
		public CheckFreeSpinAction_Medusa()
		{
		}

		protected override void onEnter()
		{
            SlotModel model = dataBox.getData<SlotModel>();

			if (model.isFreespinMode() ==  true) // 프리스핀 시작 조건
			{
                triggerEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN);
			}
            finish();
		}
    }
}
