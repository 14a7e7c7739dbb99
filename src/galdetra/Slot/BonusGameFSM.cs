namespace galdetra.Slot
{
	/// <summary>
	/// 보너스 미니게임 시작
	/// </summary>
	public class BonusGameAction : galdetra.LanleRex.JMAction
	{
		public BonusGameAction()
		{

		}

		/// <summary>
		/// Finishes on entry, so a sequence containing it passes straight through.
		/// </summary>
		protected override void onEnter()
		{
			finish();
		}
	}


	/// <summary>
	/// 보너스 게임
	/// </summary>
	public class BonusGameFSM : galdetra.LanleRex.JMFSM
	{
		public BonusGameFSM() : base("BonusGameFSM")
		{
			build();
		}

		protected virtual void build()
		{
		}
	}
}
