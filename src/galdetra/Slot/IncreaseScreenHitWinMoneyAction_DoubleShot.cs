/*
 * Stores m_fDuration (2.0 unless a value is passed), but onEnter finishes at once without calling
 * the base, so this step shows nothing during a DoubleShot round.
 */
namespace galdetra.Slot
{
	public class IncreaseScreenHitWinMoneyAction_DoubleShot : IncreaseScreenHitWinMoneyAction
	{
		public IncreaseScreenHitWinMoneyAction_DoubleShot()
		{
			m_fDuration				= 2.0f;
		}

		public IncreaseScreenHitWinMoneyAction_DoubleShot(float fDuration)
		{
			m_fDuration				= fDuration;
		}

		protected override void onEnter()
		{
			finish();
		}
	}
}
