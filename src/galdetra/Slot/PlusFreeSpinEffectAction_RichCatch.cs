/*
 * While the global bonus mode flag is set, the plus freespin effect is skipped and the action
 * finishes at once; otherwise the base effect runs.
 */
namespace galdetra.Slot
{
	/// <summary>
	/// Plus Freespin의 연출을 수행하는 Action이다.
	/// </summary>
	public class PlusFreeSpinEffectAction_RichCatch : PlusFreeSpinEffectAction
	{
		public PlusFreeSpinEffectAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			if (SlotFramework.MachineStatus.bBonusMode)
			{
				finish();
			}
			else
			{
				base.onEnter();

            }
		}
	}
}
