/*
 * Sets the count-up duration (2 seconds unless given), but onEnter finishes at once, so no screen
 * hit win count-up plays here.
 */
namespace galdetra.Slot
{
	public class IncreaseScreenHitWinMoneyAction_RichCatch : IncreaseScreenHitWinMoneyAction
	{
		public IncreaseScreenHitWinMoneyAction_RichCatch()
		{
			m_fDuration = 2f;
		}

		public IncreaseScreenHitWinMoneyAction_RichCatch(float fDuration)
		{
			this.m_fDuration = fDuration;
		}

		protected override void onEnter()
		{
			finish();
		}
	}
}
